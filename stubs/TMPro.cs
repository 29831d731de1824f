// Stand-in for TextMesh Pro's UI text, not the package itself: it holds the text shown.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : Behaviour
    {
        public string text = "";
    }
}
