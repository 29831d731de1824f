using UnityEngine;

/// <summary>
/// Portrait that counts dialogue lines but never changes its sprite after Start.
/// </summary>
public class DitzKnowShow : MonoBehaviour
{
    public SpriteRenderer rend;
    public Sprite confuClosed;
    public Sprite confuOpen;
    public Sprite denY;
    public Sprite ermClosed;
    public Sprite ermOPen;
    public Sprite smileClosed;
    public Sprite smileOpen;
    public Sprite ughClosed;
    public Sprite ughOpen;
    public int numB;
    public Dialogue dialogue;
    public bool ditzSpeaking;
    // Start is called before the first frame update
    void Start()
    {
        numB = 0;
        rend = GetComponent<SpriteRenderer>();
        confuClosed = Resources.Load<Sprite>("confuClosed");
        confuOpen = Resources.Load<Sprite>("confuOpen");
        denY = Resources.Load<Sprite>("denY");
        ermClosed = Resources.Load<Sprite>("ermClosed");
        ermOPen = Resources.Load<Sprite>("ermOPen");
        smileClosed = Resources.Load<Sprite>("smileClosed");
        smileOpen = Resources.Load<Sprite>("smileOpen");
        ughClosed = Resources.Load<Sprite>("ughClosed");
        ughOpen = Resources.Load<Sprite>("ughOpen");
        // Both the sprite and ditzSpeaking stay at these starting values for the whole scene.
        rend.sprite = smileOpen;
        ditzSpeaking = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (!dialogue.speaking)
        {
            gameObject.SetActive(false);
        }
        if (numB < dialogue.index)
        {
            // numB is counted but never read in this class.
            numB++;
        }
    }
}
