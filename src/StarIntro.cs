/*
 * Loads six star sprites from Resources, shows starBasicClosed and clears starSpeaking. Update
 * only steps numB toward dialogue.index and hides the object once dialogue.speaking is false.
 */
using UnityEngine;

public class StarIntro : MonoBehaviour
{
    public SpriteRenderer rend;
    public Sprite starBasicClosed;
    public Sprite starBasicOpen;
    public Sprite starMadOpen;
    public Sprite starMadClosed;
    public Sprite starHappyOpen;
    public Sprite starHappyClosed;
    public int numB;
    public Dialogue dialogue;
    public bool starSpeaking;
    // Start is called before the first frame update
    void Start()
    {
        numB = 0;
        rend = GetComponent<SpriteRenderer>();
        starBasicClosed = Resources.Load<Sprite>("starBasicClosed");
        starBasicOpen = Resources.Load<Sprite>("starBasicOpen");
        starMadOpen = Resources.Load<Sprite>("starMadOpen");
        starMadClosed = Resources.Load<Sprite>("starMadClosed");
        starHappyOpen = Resources.Load<Sprite>("starHappyOpen");
        starHappyClosed = Resources.Load<Sprite>("starHappyClosed");
        rend.sprite = starBasicClosed;
        // Nothing later sets this flag, so a name tag reading it stays hidden.
        starSpeaking = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (!dialogue.speaking)
        {
            gameObject.SetActive(false);
        }
        // numB rises by at most one per frame, so it lags index by no more than a frame when lines
        // advance one click at a time.
        if (numB < dialogue.index)
        {
            numB++;
        }
    }
}
