using UnityEngine;

public class GdprChecker : MonoBehaviour
{
    public string gdprScene = "gdpr";

    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("begin check gdpr");
        // Any stored non-empty answer, whatever its value, skips the consent scene.
        if (PlayerPrefs.GetString("gdpr", string.Empty).Equals(string.Empty)) // Day la lan dau chay
        {
            Debug.Log("gdpr never show");
            Application.LoadLevel(gdprScene);
        }

    }
}
