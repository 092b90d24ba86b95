using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class loading : MonoBehaviour
{
    #pragma warning disable 0414
    public float a;
    public float b;
    public float c;
    public float d;
    public float nations;
    private int times = 1;
    public float texts;
    public float Slider;
    #pragma warning restore 0414
    // Start is called before the first frame update
    public void Start()
    {
        // Counts are read once here. The hierarchy must match: NationSelecetion on the
        // grandparent, and Simulation on the grandparent's child at index 1.
        nations = gameObject.transform.parent.parent.GetComponent<NationSelecetion>().Nations.Count;   // Get the auto simulated teams in the current selection. 
        texts = gameObject.transform.parent.parent.GetChild(1).GetComponent<Simulation>().texts.Count;  // Get the number of loading texts in the Simulation.cs script. 
        
        // The label is updated every 0.5 seconds rather than every frame, so the dots advance at a
        // readable pace.
        InvokeRepeating("UpdateTexty", 0.5f, 0.5f);                                                     // Repeat updating the state text.
    }

    /// <summary>
    /// Strips the trailing dots, then appends "times" dots. The label cycles "x." -&gt; "x.." -&gt;
    /// "x..." and back to one dot.
    /// </summary>
    public void UpdateTexty()
    {
        // Update the end of the text part.
        gameObject.transform.parent.GetChild(0).GetComponent<TextMeshProUGUI>().text = gameObject.transform.parent.GetChild(0).GetComponent<TextMeshProUGUI>().text.TrimEnd('.');
        for (int i = 0; i < times; i++)
        {
            gameObject.transform.parent.GetChild(0).GetComponent<TextMeshProUGUI>().text = gameObject.transform.parent.GetChild(0).GetComponent<TextMeshProUGUI>().text + ".";
        }

        // times stays in the range 1..3; when it reaches 4 it wraps to 1.
        times++;
        if (times == 4)
        {
            times = 1;
        }
    }
    /// <summary>
    /// Progress is recomputed every frame from the live counters on the grandparent and on
    /// Simulation until this component disables itself.
    /// </summary>
    public void Update()
    {
        c = gameObject.transform.parent.parent.GetChild(1).GetComponent<Simulation>().p;             // Get the number of already simulated auto groups.
        a = gameObject.transform.parent.parent.GetComponent<NationSelecetion>().r;                   // Get the number of already simulated custom teams.
        b = gameObject.transform.parent.parent.GetComponent<NationSelecetion>().d;                   // Get the number of already simulated Europe teams.
        d = gameObject.transform.parent.parent.GetChild(1).GetComponent<Simulation>().CreateAndEdit.GetComponent<CreateANationScirpt>().y; // Get the number of exicting teams

        //Auto Teams happen
        if(a == 0 && b > 0)
        {
            // The denominator is nations * 2 + texts + "CreatedInt" pref + 1. For example, nations
            // 10, texts 4 and CreatedInt 2 give 27; with c 3, b 5 and d 1 the bar shows 19 / 27 ≈
            // 0.70. This branch adds nations itself to the numerator, so the bar is treated as
            // past the first pass over the nations.
            Slider = ((c + b + nations + d) / (nations * 2 + texts + PlayerPrefs.GetInt("CreatedInt", 0) + 1));   // Calculate the current progress.  
            
            // The label is written only when it differs, so the text is not reassigned every
            // frame. A language outside these six leaves the label unchanged.
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Team names...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Team names...";                                 // Update the state label. 
                }
            }

            else if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Noms d'équipe...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Noms d'équipe...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Nomes de equipe...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Nomes de equipe...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Nombres de equipos...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Nombres de equipos...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Teamnamen...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Teamnamen...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "I nomi delle squadre...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "I nomi delle squadre...";                                 // Update the state label. 
                }
            }
        }

        else if (a == 0 && b == 0 && d == 1)
        {
            // With a and b both 0 and only d equal to 1, only the progress moves and the label
            // keeps its earlier text.
            Slider = ((c + d) / (nations * 2 + texts + PlayerPrefs.GetInt("CreatedInt", 0) + 1));   // Calculate the current progress.  
        }

        else if (a == 0 && b == 0 && d > 1)
        {
            // Same denominator as the other branches, so the bar stays on one scale while the
            // phase changes; only c and d count here.
            Slider = ((c + d) / (nations * 2 + texts + PlayerPrefs.GetInt("CreatedInt", 0) + 1));   // Calculate the current progress.  

            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Created teams...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Created teams...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Equipes créées...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Equipes créées...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Equipes criadas...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Equipes criadas...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Equipos creados...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Equipos creados...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Teams erstellt...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Teams erstellt...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Team creati...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Team creati...";                                 // Update the state label. 
                }
            }
        }        

        else
        {
            // Reached when a is nonzero, or when a and b are 0 and d is 0 or below. All four
            // counters count toward the progress.
            Slider = ((c + b + a + d) / (nations * 2 + texts + PlayerPrefs.GetInt("CreatedInt", 0) + 1));   // Calculate the current progress. 
            
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Edited teams...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Edited teams...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Les équipes éditées...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Les équipes éditées...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Equipes editadas...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Equipes editadas...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Equipos editados...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Equipos editados...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Bearbeitete Teams...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Bearbeitete Teams...";                                 // Update the state label. 
                }
            }

            else if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                //Check and change a game object
                if (gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text != "Squadre modificate...")
                {
                    gameObject.transform.parent.GetChild(2).GetComponent<TextMeshProUGUI>().text = "Squadre modificate...";                                 // Update the state label. 
                }
            }
        }

        gameObject.GetComponent<Slider>().value = Slider;       // Update the slider of the loading screen. 
        // Stops the per-frame work once the bar is full or the loading panel is hidden.
        // Re-enabling the component is needed to restart it, and Start does not run again.
        if (Slider >= 1 || !gameObject.transform.parent.gameObject.activeInHierarchy)     // Stop updating on finish
        {
            this.enabled = false;
        }
    }
}
