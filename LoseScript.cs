/*
 * Counts down a static counter each time this scene starts and, when it reaches zero, resets it
 * and shows a paused ad that then loads Scene_1; a button also loads Scene_1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class LoseScript : MonoBehaviour
{
    private const int counterReset = 3;
    /// <summary>
    /// Static, so it keeps its value across scene loads: starting at 3, the third Start reaches 0.
    /// </summary>
    public static int counterForAds = counterReset;



    void Awake()
    {
        if (Advertisement.isSupported)      
        {              
            Advertisement.allowPrecache = true;
            Advertisement.Initialize("YOUR_GAME_ID", false);
        }
    }
    void Start()
    {    
        counterForAds--;
        if (counterForAds <= 0)
        {
            // Reset before showing, so the next two loads skip the ad.
            resetCounter();
            ShowOptions options = new ShowOptions();
            options.pause = true;
            // Loads Scene_1 whatever the result, including skipped or failed.
            options.resultCallback = delegate (ShowResult result)
            {
               Application.LoadLevel("Scene_1");
            };
            Advertisement.Show(null, options);
        }
    }

    public static void resetCounter()
    {
        counterForAds = counterReset;
    }

    void OnGUI()
    {
        // Integer division, so 1024 wide gives 204; the button sits centred, half its height above
        // the bottom.
        float buttonWidth = Screen.width / 5;
        float buttonHeight = Screen.height / 5;

        float buttonX = Screen.width / 2 - buttonWidth / 2;
        float buttonY = Screen.height - buttonHeight * 1.5f;

        if (GUI.Button(new Rect(buttonX, buttonY, buttonWidth, buttonHeight), "Scene_1"))
        {
            Application.LoadLevel("Scene_1");
        }
    }

}
