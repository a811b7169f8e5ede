/*
 * Shows consent text loaded from Resources and moves on once consent is stored in PlayerPrefs.
 * Start skips ahead if a "gdpr" value already exists, and otherwise shows the "tos" text.
 * changeOption swaps the shown text. agree records consent and loads mainscene, or the next build
 * index if mainscene is empty.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonGDPR : MonoBehaviour
{
    public Text contentText, titleText;
    public GameObject scrollRect;
    public string mainscene = "main";

    void Start()
    {
        string gdpr = PlayerPrefs.GetString("gdpr", string.Empty);
        // Any non-empty stored value counts as consent, not only "agree".
        if (!gdpr.Equals(string.Empty))
        {
            if (mainscene != null && !mainscene.Equals(string.Empty))
            {
                SceneManager.LoadScene(mainscene);
            }
            else
            {
                // A null or empty mainscene falls back to the scene after this one in build order.
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
            }
        }

        StartCoroutine(updateText("tos"));
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape returns to the previous build index.
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);
        }
    }

    public void changeOption(string option)
    {
        Debug.Log("click " + option);
        StartCoroutine(updateText(option));
    }

    public void agree()
    {
        PlayerPrefs.SetString("gdpr", "agree");

        if (mainscene != null && !mainscene.Equals(string.Empty))
        {
            SceneManager.LoadScene(mainscene);
        }
        else
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
    }

    IEnumerator updateText(string option)
    {
        // option names a text asset under Resources/gdpr; for example, "tos" loads gdpr/tos.
        var textAsset = (TextAsset)Resources.Load("gdpr/" + option);

        contentText.text = textAsset.text.Replace("#StudioName", Application.companyName);

        contentText.supportRichText = true;

        // Yields so the scroll reset runs in a later frame, after the new text is set; a value of
        // 1 puts the view at the top.
        yield return new WaitForSeconds(0f);

        scrollRect.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;

    }
}
