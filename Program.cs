// Plays the engine's part: the build's scenes, the scripts' Start, and a frame for each typed line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

SceneManager.scenesInBuild = new[] { "start", "gdpr", "main" };
SceneManager.LoadScene(0);
new GdprChecker().SendMessage("Start");
if (SceneManager.GetActiveScene().name == "gdpr")
{
    var button = new ButtonGDPR { contentText = new Text(), scrollRect = new GameObject { component = new ScrollRect() } };
    button.SendMessage("Start");
    string line;
    while (SceneManager.GetActiveScene().name == "gdpr" && (line = System.Console.ReadLine()) != null)
    {
        Input.keyDown = line == "escape" ? KeyCode.Escape : 0;
        if (line == "agree")
        {
            button.agree();
        }
        else if (line != "escape")
        {
            button.changeOption(line);
        }
        button.SendMessage("Update");
    }
}
