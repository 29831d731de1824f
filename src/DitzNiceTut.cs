using UnityEngine;

/// <summary>
/// Portrait that switches expression on each new dialogue line from 1 to 12.
/// </summary>
public class DitzNiceTut : MonoBehaviour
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
        // Never cleared in this class, so the linked tag stays visible for the whole scene.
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
            // Clicks that only finish typing a line do not count here, so expressions follow lines
            // rather than clicks.
            numB++;

        }



        // Each branch matches one exact count, so the last sprite set stays for every count it
        // covers.
        if (numB == 1)
        {
            rend.sprite = ermOPen;
        }
        if (numB == 2)
        {

            rend.sprite = smileOpen;
        }
        if (numB == 3)
        {

            rend.sprite = ermOPen;
        }
        if (numB == 4)
        {
            rend.sprite = confuOpen;
        }
        if (numB == 5)
        {
            rend.sprite = ughOpen;
        }
        if (numB == 6)
        {
            rend.sprite = denY;
        }
        if (numB == 7)
        {
            rend.sprite = smileOpen;
        }
        // Count 8 sets the same sprite as count 7, so no visible change happens on that line.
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
        // From 12 upward denY stays shown.
        if (numB == 12)
        {
            rend.sprite = denY;
        }
    }
}
