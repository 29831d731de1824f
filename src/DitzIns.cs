using UnityEngine;

/// <summary>
/// Portrait that switches between open-mouth speaking sprites and closed silent sprites on each
/// new dialogue line.
/// </summary>
public class DitzIns : MonoBehaviour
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
    /// <summary>
    /// Start does not reset this, so before the first new line it holds the field initializer or
    /// the Inspector value.
    /// </summary>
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
        rend.sprite = ughOpen;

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
        // Odd counts up to 7 close the mouth and hide the tag, and even counts open it and show
        // the tag.
        if(numB == 1)
        {
            rend.sprite = ughClosed;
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
            rend.sprite = confuOpen;
            ditzSpeaking = true;
        }
        if (numB == 5)
        {
            rend.sprite = confuClosed;
            ditzSpeaking = false;
        }
        if (numB == 6)
        {
            rend.sprite = ughOpen;
            ditzSpeaking = true;
        }
        if (numB == 7)
        {
            rend.sprite = confuClosed;
            ditzSpeaking = false;
        }
        if (numB == 8)
        {
            rend.sprite = denY;
            ditzSpeaking = true;
        }
        // Pairs a closed sprite with speaking true, unlike the other counts; from 9 upward this
        // state stays.
        if (numB == 9)
        {
            rend.sprite = confuClosed;
            ditzSpeaking = true;
        }
    }
}
