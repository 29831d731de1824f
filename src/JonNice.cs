using UnityEngine;

/// <summary>
/// Portrait whose speaking flag is cleared on every new line and then restored by the count checks.
/// </summary>
public class JonNice : MonoBehaviour
{

    public SpriteRenderer rend;
    public Sprite jonMal;
    public Sprite jonUghOpen;
    public Sprite jonUghClosed;
    public Sprite jonBlankOpen;
    public Sprite jonBlankClosed;
    public int numB;
    public Dialogue dialogue;
    public bool jonSpeaking;
    // Start is called before the first frame update
    void Start()
    {
        numB = 0;
        rend = GetComponent<SpriteRenderer>();
        jonMal = Resources.Load<Sprite>("jonMal");
        jonUghOpen = Resources.Load<Sprite>("jonUghOpen");
        jonUghClosed = Resources.Load<Sprite>("jonUghClosed");
        jonBlankOpen = Resources.Load<Sprite>("jonBlankOpen");
        jonBlankClosed = Resources.Load<Sprite>("jonBlankClosed");
        rend.sprite = jonUghClosed;
        jonSpeaking = false;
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
            // Counts 2 and 6 or more have no branch below, so the flag stays false on those
            // lines.
            jonSpeaking = false;
        }

        if (numB == 1)
        {
            rend.sprite = jonBlankClosed;
            jonSpeaking = false;
        }

        if (numB == 3)
        {
            rend.sprite = jonBlankOpen;
            jonSpeaking = true;
        }
        // Keeps the count-3 sprite but sets the flag again after this frame's new line cleared it.
        if (numB == 4)
        {
            
            jonSpeaking = true;
        }
        if (numB == 5)
        {
            // Counts above 5 keep this sprite.
            rend.sprite = jonUghClosed;
            jonSpeaking = false;
        }
    }
}
