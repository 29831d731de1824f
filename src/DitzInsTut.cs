using UnityEngine;

/// <summary>
/// Steps the tutorial character's expression sprite once per new line, keyed on how many lines
/// have been counted.
/// </summary>
public class DitzInsTut : MonoBehaviour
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
        // Count starts at zero so the first new line selects the first expression in the sequence.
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
        // Initial expression shown before any click.
        rend.sprite = denY;
        ditzSpeaking = true;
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
        // Counted before the checks below, so the new expression appears on the same frame as the
        // new line.
        if (numB < dialogue.index)
        {
            numB = numB + 1;
        }

        // Each count maps to one line of dialogue; counts above thirteen match no branch and leave
        // the last sprite in place.
        if (numB == 1)
        {
            rend.sprite = ermOPen;
        }
        if (numB == 2)
        {
            rend.sprite = confuOpen;
        }
        if (numB == 3)
        {
            rend.sprite = ermOPen;
        }
        if (numB == 4)
        {
            rend.sprite = ughOpen;
        }
        if (numB == 5)
        {
            rend.sprite = denY;
        }
        if (numB == 6)
        {
            rend.sprite = smileOpen;
        }
        if (numB == 7)
        {
            rend.sprite = smileOpen;
        }
        if (numB == 8)
        {
            rend.sprite = smileOpen;
        }
        if (numB == 9)
        {
            rend.sprite = ermOPen;
        }
        if (numB == 10)
        {
            rend.sprite = confuOpen;
        }
        if (numB == 11)
        {
            rend.sprite = smileOpen;
        }
        if (numB == 12)
        {
            rend.sprite = confuOpen;
        }
        if (numB == 13)
        {
            rend.sprite = denY;
        }
    }
}
