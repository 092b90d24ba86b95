using UnityEngine;
using TMPro;

/// <summary>
/// Holds a fixed caption in six languages and writes the one for the stored language into the
/// TextMeshProUGUI on the same object.
/// </summary>
public class TextScript : MonoBehaviour
{
    [Header("Text")]
    public string en;
    public string fr;
    public string br;
    public string es;
    public string de;
    public string it;

    public void Starting()
    {
        string language = PlayerPrefs.GetString("Language", "en");
        TextMeshProUGUI label = gameObject.GetComponent<TextMeshProUGUI>();
        if (language == "en")
        {
            label.text = en;
        }
        else if (language == "fr")
        {
            label.text = fr;
        }
        else if (language == "br")
        {
            label.text = br;
        }
        else if (language == "es")
        {
            label.text = es;
        }
        else if (language == "de")
        {
            label.text = de;
        }
        else if (language == "it")
        {
            label.text = it;
        }
    }
}
