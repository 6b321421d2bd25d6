// The game's start: reads one command a line until the input ends or the game quits.
using System;

var host = new Host(Console.WriteLine);
host.Do("wait 0");
string line;
while (!host.Quit && (line = Console.ReadLine()) != null)
{
	Console.WriteLine("> " + line);
	host.Do(line);
}
