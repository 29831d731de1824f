/*
 * Loads nine sprites from Resources by name and shows smileOpen. Each frame it moves numB one step
 * toward dialogue.index, then picks a sprite and sets ditzSpeaking for that count, which a name
 * tag polls. Once dialogue.speaking is false it deactivates itself.
 */
using UnityEngine;

/// <summary>
/// Portrait whose sprite and speaking flag follow the line count.
/// </summary>
public class DitzNice : MonoBehaviour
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
        rend.sprite = smileOpen;

    }

    // Update is called once per frame
    void Update()
    {
        if (!dialogue.speaking)
        {
            // SetActive does not end this call, so the steps below still run once in this frame.
            gameObject.SetActive(false);
        }
        // numB rises by at most one per frame, so the expression follows new lines and ignores
        // clicks that only finish typing.
        if (numB < dialogue.index)
        {
            numB++;
        }
        // Counts 2 and 6 or more match no branch, so the previous choice stays; for example, at
        // count 2 the sprite stays ermOPen and the flag stays true.
        if (numB == 1)
        {
            rend.sprite = ermOPen;
            ditzSpeaking = true;

        }
        if (numB == 3)
        {
            rend.sprite = ermClosed;
            ditzSpeaking = false;

        }
        // Only the sprite changes here, so ditzSpeaking keeps the false value set at count 3.
        if (numB == 4)
        {
            rend.sprite = smileClosed;
        }
        if (numB == 5)
        {
            rend.sprite = smileOpen;
            ditzSpeaking = true;
        }
       
    }
}
