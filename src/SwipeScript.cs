/*
 * Turns quick vertical touch swipes into a two-state slide: an upward swipe plays the "move"
 * animation and hides on-screen texts, and a later downward swipe plays "moveback" and shows them
 * again. Touch start position and time are stored when a touch begins and checked when it ends.
 * The public swiped flag holds which state the slide is in, so a downward swipe only acts after an
 * upward one. In scene 20 only the animation and flag change. Elsewhere, an upward swipe while the
 * slot object's menu is open closes that menu instead of sliding.
 */
using UnityEngine;
public class SwipeScript : MonoBehaviour
{
    private Vector2 fingerStartPos = Vector2.zero;
    /// <summary>
    /// Minimum travel in screen pixels between touch start and end, so a 40 px flick is ignored.
    /// </summary>
    float minSwipeDist = 50f;
    /// <summary>
    /// Maximum gesture duration in seconds; a slower drag is not treated as a swipe.
    /// </summary>
    float maxSwipeTime = 0.5f;
    private float fingerStartTime = 0f;
    /// <summary>
    /// Set when a touch begins and cleared if it is canceled, so a canceled touch cannot count as a
    /// swipe when it ends.
    /// </summary>
    private bool isSwipe = false;
    /// <summary>
    /// True from an accepted upward slide until the next downward one; checking it stops repeated
    /// upward swipes from replaying "move".
    /// </summary>
    public bool swiped = false;
    /// <summary>
    /// Holds whether the item price text was visible before an upward slide hid it, so the downward
    /// slide can restore that exact state.
    /// </summary>
    private bool priceShown = false;
    public GUIText keep;

    public GameObject slot_object;
    void Update()
    {
        if (Input.touchCount > 0)
        {
            // Every touch shares the same start fields, so with two fingers a later Began
            // overwrites the start recorded for the first.
            foreach (Touch touch in Input.touches)
            {
                switch (touch.phase)
                {
                    case TouchPhase.Began:

                        /* this is a new touch */
                        isSwipe = true;
                        fingerStartTime = Time.time;
                        fingerStartPos = touch.position;
                        break;
                    case TouchPhase.Canceled:

                        /* The touch is being canceled */
                        isSwipe = false;
                        break;
                    case TouchPhase.Ended:

                        // Example: a touch begins at time 1.0 at (100,100) and ends at 1.3 at
                        // (110,300); the time of 0.3 is under 0.5 and the distance of about 200 is
                        // over 50, so it is accepted.
                        float gestureTime = Time.time - fingerStartTime;
                        float gestureDist = (touch.position - fingerStartPos).magnitude;

                        if (isSwipe && gestureTime < maxSwipeTime && gestureDist > minSwipeDist)
                        {
                            Vector2 direction = touch.position - fingerStartPos;
                            Vector2 swipeType = Vector2.zero;

                            // The larger axis wins and ties count as vertical, so direction
                            // (10,200) gives (0,1), an upward swipe. Horizontal results have y
                            // equal to 0 and are dropped by the next check.
                            if (Mathf.Abs(direction.x) > Mathf.Abs(direction.y))
                            {
                                /* the swipe is horizontal */
                                swipeType = Vector2.right * Mathf.Sign(direction.x);
                            }
                            else
                            {
                                /* the swipe is vertical */
                                swipeType = Vector2.up * Mathf.Sign(direction.y);
                            }

                            if (swipeType.y != 0.0f)
                            {
                                if (swipeType.y > 0.0f && swiped == false)
                                {
                                            if (Application.loadedLevel == 20) {
                                                swiped = true;
                                                GetComponent<Animation>().Play ("move");
       
                                            } else if (slot_object.GetComponent<casetouched> ().menuOpened) {
                                                        
                                        // A 16:9 screen (aspect about 1.78) plays "backMenuAnim"
                                        // and a 4:3 one (about 1.33) plays "backAnim2". swiped
                                        // stays false, so the next upward swipe can still slide.
                                        if (Camera.main.aspect >= 1.7) {
													slot_object.GetComponent<casetouched> ().menu.GetComponent<Animation> ().Play ("backMenuAnim");
												} else {
													slot_object.GetComponent<casetouched> ().menu.GetComponent<Animation> ().Play ("backAnim2");
												}
                                                        
												slot_object.GetComponent<casetouched> ().menuOpened = false;
                                            } else {
                                                swiped = true;
												
                                                GetComponent<Animation>().Play ("move");
                                                gameObject.GetComponent<ScaleFont2>().cases.enabled = false;
                                                gameObject.GetComponent<ScaleFont2>().money.enabled = false;
                                                foreach (GUIText t in gameObject.GetComponent<ScaleFont2>().values){ t.enabled = false;}
												keep.enabled = false;
                                                // Read before hiding, since afterwards the field is
                                                // always false.
                                                priceShown = slot_object.GetComponent<casetouched>().item_price.enabled;
                                                slot_object.GetComponent<casetouched>().item_price.enabled = false;
                                            }
                                        
                                }
                                else if (swipeType.y < 0.0f && swiped == true )
                                {
                                            if (Application.loadedLevel == 20)
                                            {
                                                GetComponent<Animation>().Play ("moveback");
                                                 swiped =false;
                                            }
                                            else
                                            {
                                                GetComponent<Animation>().Play ("moveback");
						gameObject.GetComponent<ScaleFont2>().cases.enabled = true;
						gameObject.GetComponent<ScaleFont2>().money.enabled = true;
                                                foreach (GUIText t in gameObject.GetComponent<ScaleFont2>().values){ t.enabled = true;}
						// The keep text is shown again only when clicked_keep is set, not restored
						// to whatever it was before the slide.
						if(slot_object.GetComponent<casetouched>().clicked_keep)
							keep.enabled = true;
						else
							keep.enabled = false;
						slot_object.GetComponent<casetouched>().item_price.enabled = priceShown;
					        swiped =false;
                                            }
                                       
   }
                            }
                        }

                        break;
                 }
            }
        }
    }
}
