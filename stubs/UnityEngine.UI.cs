// Stand-in for Unity's UI components, not Unity itself: an Image that is shown while enabled, and a
// Button whose click calls onClick only while it is enabled and interactable.
using System;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public Action onClick;

        public void Click()
        {
            if (enabled && interactable)
            {
                onClick?.Invoke();
            }
        }
    }
}
