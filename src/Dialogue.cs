/*
 * Types each string in lines into textComponent, one character every textSpeed seconds, using a
 * coroutine, and drives the line index that the portrait scripts poll. A left click either
 * finishes the current line at once or, if it is already complete, starts the next. After the last
 * line, or on Space, speaking becomes false and the object deactivates.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;


public class Dialogue : MonoBehaviour
{
    public TextMeshProUGUI textComponent;
    public string[] lines;
    public bool speaking = true;
    public float textSpeed;

    public int index;
    
    // Start is called before the first frame update
    void Start()
    {
        speaking = true;
        textComponent.text = string.Empty;
        StartDialogue();
    }

    // Update is called once per frame
    void Update()
    {
    
        if(Input.GetMouseButtonDown(0))
        {
            // A line counts as finished only when the shown text equals it exactly, so a click
            // during typing completes the line rather than skipping it.
            if(textComponent.text == lines[index])
            {
                NextLine();
            }
            else 
            {
                // Stopping the coroutine first keeps it from appending more characters after the
                // full line is written.
                StopAllCoroutines();
                textComponent.text = lines[index];
            }
            
        }
        if(Input.GetKeyDown(KeyCode.Space))
        {
            speaking = false;
        }

        if(!speaking)
        {
            print(" SHUT up ");
            gameObject.SetActive(false);
        }
    }

    void StartDialogue()
    {
        if(speaking){
        index = 0;
        StartCoroutine(TypeLine());}
    }
    IEnumerator TypeLine()
    {
        foreach(char c in lines[index].ToCharArray())
        {
            textComponent.text += c;
            yield return new WaitForSeconds(textSpeed);
        }
        
    }

    void NextLine()
    {
        // With three lines, clicks move index from 0 to 1 to 2, and the next click on a finished
        // line ends the dialogue.
        if(index < lines.Length - 1)
        {
            index++;
            textComponent.text = string.Empty;
            StartCoroutine(TypeLine());
        }
        else
        {
          
             
            gameObject.SetActive(false);
            speaking = false;
            print("Players have stopped speaking");
            
        }

    }

    

    

    
}
