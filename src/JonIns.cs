using UnityEngine;

/// <summary>
/// Steps this character's expression per line and sets jonSpeaking, which the name plate reads
/// each frame.
/// </summary>
public class JonIns : MonoBehaviour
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
        // Starts silent so the name plate is hidden until the first new line.
        jonSpeaking = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (dialogue.speaking == false)
        {
            gameObject.SetActive(false);
        }
        // Each new line marks the character as speaking; the count checks below can override that
        // on the same frame.
        if (numB < dialogue.index)
        {
            numB = numB + 1;
            jonSpeaking = true;
        }
        // Odd counts up to seven show the open-mouth face and speaking, even counts the closed
        // face and silent.
        if (numB == 1)
        {
            rend.sprite = jonUghOpen;
            jonSpeaking = true;
        }
        if (numB == 2)
        {
            rend.sprite = jonUghClosed;
            jonSpeaking = false;
        }
        if (numB == 3)
        {
            rend.sprite = jonUghOpen;
            jonSpeaking = true;
        }
        if (numB == 4)
        {
            rend.sprite = jonUghClosed;
            jonSpeaking = false;
        }
        if (numB == 5)
        {
            rend.sprite = jonUghOpen;
            jonSpeaking = true;
        }
        if (numB == 6)
        {
            rend.sprite = jonUghClosed;
            jonSpeaking = false;
        }
        if (numB == 7)
        {
            rend.sprite = jonUghOpen;
            jonSpeaking = true;
        }
        if (numB == 8)
        {
            // Counts eight and nine leave the character silent; higher counts keep whatever was
            // last set.
            rend.sprite = jonMal;
            jonSpeaking = false;
        }
        if (numB == 9)
        {
            rend.sprite = jonMal;
            jonSpeaking = false;
        }

    }
}
