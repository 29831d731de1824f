using UnityEngine;

/// <summary>
/// Two-line expression sequence for this character; it also drives the name plate through
/// jonSpeaking.
/// </summary>
public class JonClick : MonoBehaviour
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
        rend.sprite = jonBlankClosed;
        jonSpeaking = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (dialogue.speaking == false)
        {
            gameObject.SetActive(false);
        }
        // A new line clears speaking first; only count one then sets it back to true.
        if (numB < dialogue.index)
        {
            numB = numB + 1;
            jonSpeaking = false;
        }
        // After count two no branch matches, so the character stays closed-mouthed and silent.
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
    }
}
