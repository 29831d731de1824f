using UnityEngine;

/// <summary>
/// Five-line expression sequence that also sets ditzSpeaking for a name plate to read.
/// </summary>
public class Scene2Click : MonoBehaviour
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
    public bool ditzSpeaking = true;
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
        // Starting face before any click; ditzSpeaking keeps its field default of true.
        rend.sprite = smileOpen;
    }

    // Update is called once per frame
    void Update()
    {
        // Deactivating stops this Update, so no further lines are counted after the dialogue
        // ends.
        if (dialogue.speaking == false)
        {
            gameObject.SetActive(false);
        }
        if (numB < dialogue.index)
        {
            numB = numB + 1;
        }
        // Closed-mouth faces pair with silent and open-mouth faces with speaking.
        if (numB == 1)
        {
            rend.sprite = ermClosed;
            ditzSpeaking = false;
        }
        if (numB == 2)
        {
            rend.sprite = ughOpen;
            ditzSpeaking = true;
        }
        if (numB == 3)
        {
            rend.sprite = ughClosed;
            ditzSpeaking = false;
        }
        if (numB == 4)
        {
            rend.sprite = denY;
            ditzSpeaking = true;
        }
        // Count five changes only the sprite; ditzSpeaking stays true from count four.
        if (numB == 5)
        {
            rend.sprite = ughOpen;
        }
    }
}
