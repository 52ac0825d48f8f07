/*
 * Types out the credits one character at a time, then fires the animator's Exit trigger. Update
 * prints a character only when showNextLetter is set. UpdateCredits appends that character and
 * starts Delay, which sets the flag again after that step's wait.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CreditMenu : MonoBehaviour {

    public float standardWaitTime;
    public float longWaitTime;

    /// <summary>
    /// Two-character markers in creditsMessage: *W adds a long pause, *N toggles instant typing,
    /// and *S toggles the key-tap sound.
    /// </summary>
    private string longWaitIndicator;
    private string noWaitIndicator;
    private string soundIndicator;
    private string creditsMessage;
    private int messageIndex;

    private bool showNextLetter;
    bool noWait;
    Text creditTextObject;

    bool playKeyTap;
    AudioSource keyTap;

    void Awake()
    {
        keyTap = gameObject.GetComponent<AudioSource>();

        longWaitIndicator = "*W";
        noWaitIndicator = "*N";
        soundIndicator = "*S";

        creditsMessage = "*NC:\\Project_sHE>*N *W *Scredits.exe*S\n*W. *W. *W.\n*NSPECIAL THANK YOU to all of our family and friends for their support.*N  \n*NGRAPHICS AND PROGRAMMING developed in-house at BrilaNia.*N  \n*NAUDIO thanks to materials licensed under Creative Commons 0, thank you for your selfless contribution.*N\n\n*NThank you for playing!\nLet us know what you think: @BrilaNia*N *W \n\n*NC:\\Project_sHE>*N *W *Scd C:\\Project_HE*S\n\n*NC:\\Project_HE>*N *W *SrestoreHE.exe*S\n*NLoading*N *W. *W. *W.";

		creditTextObject = gameObject.GetComponent<Text> ();

        showNextLetter = true;
    }

    // Update is called once per frame
    void Update () {
        if(showNextLetter)
        {
            UpdateCredits();

            if(playKeyTap)
            {
                // The tap sound plays after each printed character while *S has it switched on.
                keyTap.Play();
            }

            showNextLetter = false;
        }
	}

    void UpdateCredits()
    {
        if(messageIndex < creditsMessage.Length)
        {
            float waitTime = standardWaitTime;

            if (noWait)
                waitTime = 0.0f;

            // Markers are recognised only when at least one character follows them, because after
            // skipping a marker the next character is printed in the same step.
            if((messageIndex+2) < creditsMessage.Length)
            {
                if(creditsMessage.Substring(messageIndex, 2) == longWaitIndicator && !noWait)
                {
                    waitTime = longWaitTime;
                    messageIndex += 2;
                }
                else if (creditsMessage.Substring(messageIndex, 2) == noWaitIndicator)
                {
                    noWait = !noWait;
                    waitTime = 0.0f;
                    messageIndex += 2;
                }
                else if (creditsMessage.Substring(messageIndex, 2) == soundIndicator)
                {
                    playKeyTap = !playKeyTap;
                    messageIndex += 2;
                }
            }

            creditTextObject.text += creditsMessage.Substring(messageIndex, 1);

            // Update handles at most one character per frame, so instant typing still advances no
            // faster than the frame rate.
            StartCoroutine(Delay(waitTime));

            messageIndex++;

            // After the last character the Exit trigger fires; later Update calls find the index
            // at the end and print nothing.
            if(messageIndex >= creditsMessage.Length)
            {
                //QUIT TO MENU
                gameObject.GetComponent<Animator>().SetTrigger("Exit");
            }
        }
    }
    IEnumerator Delay(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        showNextLetter = true;
    }
}
