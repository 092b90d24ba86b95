using LukeWaffel.AndroidGallery;
using UnityEngine;
using UnityEngine.UI;

public class DemoScript : MonoBehaviour
{
    [Header("Refrences")]
    public Image frame;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// ImageLoaded is passed as the callback, so the frame changes only after the gallery reports
    /// that an image is ready.
    /// </summary>
    public void OpenGalleryButton()
    {
        //Open Gallery on delegate ImageLoaded
        AndroidGallery.Instance.OpenGallery(ImageLoaded);
    }

    

    /// <summary>
    /// This an example showing how you can use the gallery.
    /// 
    /// In this example after the image is loaded a delegate gets called.
    /// Use the Singleton to get the sprite from where ever.
    /// </summary>

    public void ImageLoaded()
    {
        //Optionally log a message
        Debug.Log("The image has succesfully loaded!");

        //Set image frame
        frame.sprite = AndroidGallery.Instance.GetSprite();
    }
    /// <summary>
    /// Application.Quit has no effect in the editor and only closes a built player.
    /// </summary>
    public void Exit()
    {
        Application.Quit();
    }
}
