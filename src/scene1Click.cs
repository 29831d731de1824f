using UnityEngine;

/// <summary>
/// Portrait that changes expression by counting dialogue lines.
/// </summary>
public class scene1Click : MonoBehaviour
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
        rend.sprite = smileOpen;
        // Set only here, so the linked name tag stays visible for the whole scene.
        ditzSpeaking = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (!dialogue.speaking)
            {
            gameObject.SetActive(false);
        }
        if (numB < dialogue.index) {
            // This count follows Dialogue's line index; clicks that only finish typing a line do
            // not add to it.
            numB++;
        }
        // Counts 0 and 1 keep the smileOpen sprite set in Start; counts above 4 keep the last
        // sprite shown.
        if (numB == 2)
        {
            rend.sprite = smileClosed;
        }
        if (numB == 3)
        {
            rend.sprite = ermOPen;
        }
        if (numB == 4)
        {
            rend.sprite = smileOpen;
        }

    }
}
