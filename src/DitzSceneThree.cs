using UnityEngine;

/// <summary>
/// Portrait whose sprite and speaking flag follow the line count.
/// </summary>
public class DitzSceneThree : MonoBehaviour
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
        rend.sprite = confuClosed;
        // True only until the first new line; at count 1 it becomes false.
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
            numB++;
        }
        // Counts above 3 keep the ermClosed sprite with the tag hidden.
        if (numB == 1)
        {
            rend.sprite = confuClosed;
            ditzSpeaking = false;
        }
        if (numB == 2)
        {
            // The open-mouth sprite is paired with speaking, closed with silent.
            rend.sprite = ermOPen;
            ditzSpeaking = true;
        }
        if (numB == 3)
        {
            rend.sprite = ermClosed;
            ditzSpeaking = false;
        }
    }
}
