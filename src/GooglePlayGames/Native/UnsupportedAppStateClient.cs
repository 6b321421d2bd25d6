/*
 * Implements AppStateClient so that every slot load or update fails: the message given at
 * construction is kept and thrown inside a NotImplementedException from both calls, and the
 * listener is never invoked.
 */
namespace GooglePlayGames.Native
{
    using GooglePlayGames.BasicApi;
    using GooglePlayGames.OurUtils;
    using System;

    internal class UnsupportedAppStateClient : AppStateClient
    {
        private readonly string mMessage;

        internal UnsupportedAppStateClient(string message)
        {
            this.mMessage = Misc.CheckNotNull<string>(message);
        }

        public void LoadState(int slot, OnStateLoadedListener listener)
        {
            // Callers get this exception synchronously instead of a listener callback.
            throw new NotImplementedException(this.mMessage);
        }

        public void UpdateState(int slot, byte[] data, OnStateLoadedListener listener)
        {
            throw new NotImplementedException(this.mMessage);
        }
    }
}
