/*
 * Loads scenes by name or by build order, or quits; the methods share no state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sceneUp : MonoBehaviour
{
    public void New()
    {
        // Build index plus one, so from index 2 this loads index 3; the build order sets the
        // sequence.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void Quit()
    {
        // Application.Quit does nothing in the editor, so the log is the visible sign there.
        Application.Quit();
        Debug.Log("Quit");
    }

    public void BeNice()
    {
        SceneManager.LoadScene("BeingNice");
    }

    public void Insult()
    {
        SceneManager.LoadScene("Insult");
        Debug.Log("rude.");
    }

    public void WasNice()
    {
        SceneManager.LoadScene("NiceTut");
    }

    public void WasRude()
    {
        SceneManager.LoadScene("InsTut");
    }

    public void SceneThree()
    {
        SceneManager.LoadScene("Scene3");
    }

    public void IKthatShow()
    {
        SceneManager.LoadScene("KnowShow");
    }

    public void ThatsCool()
    {
        SceneManager.LoadScene("ThatsCool");
    }

    public void Play()
    {
        SceneManager.LoadScene("SceneOne");
    }
}
