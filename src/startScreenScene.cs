/*
 * Runs the start screen by keeping background music and the on/off icons in step with a stored
 * "volume" flag, and by starting a random game scene. Start sets the flag to 1 once, Update checks
 * it every frame, the two button handlers flip it, and loadStartGame fades to one of three scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class startScreenScene : MonoBehaviour {
    public AudioSource buttonAudi;
    public AudioClip buttonClip;

    public AudioSource audi;
    public AudioClip backClip;
    public GameObject soundON;
    public GameObject soundOFF;

    public Color loadToColor = Color.black;

    void Start () {
        buttonAudi.clip = buttonClip;
        soundOFF = GameObject.Find("volumeOffButton");
        soundON = GameObject.Find("volumeOnButton");

       // A missing key reads as 0, so on first run this turns sound on; the oneTimeValue guard
       // keeps a later 0 from being reset.
       if (PlayerPrefs.GetInt("oneTimeValue") != 1){
            PlayerPrefs.SetInt("oneTimeValue", 1);
            PlayerPrefs.SetInt("volume", 1);
        }
    }

    void Update(){
        // ako ne svira zvuk a hoce da svira
        if (PlayerPrefs.GetInt("volume") == 1 
        && audi.isPlaying == false) {
            soundOFF.SetActive(false);
            soundON.SetActive(true);
            audi.clip = backClip;
            audi.Play();
        }
        // ako svira zvuk a ne sme da svira
        if (PlayerPrefs.GetInt("volume") == 0){
            soundOFF.SetActive(true);
            soundON.SetActive(false);
            audi.Stop();
        }

    }
    /// <summary>
    /// Handler for the "on" icon, so it turns sound off; Update stops the music next frame.
    /// </summary>
    public void pressSoundON(){
        PlayerPrefs.SetInt("volume", 0);
        soundON.SetActive(false);
        soundOFF.SetActive(true);
    }

    public void pressSoundOFF(){
        buttonAudi.Play();
        PlayerPrefs.SetInt("volume", 1);
        soundOFF.SetActive(false);
        soundON.SetActive(true);
        
        
    }

    
    public void loadStartGame(){
        //      start game sound    
        if (PlayerPrefs.GetInt("volume") == 1){
            buttonAudi.Play();
        }
        //load to game
        int n = Random.Range(1,4);
        if (n == 1){
            // The fade value is 50.5 times the last frame's duration, so it changes with the frame
            // rate.
            Initiate.Fade ("mainGameScene", loadToColor, 50.5f*Time.deltaTime);
        } else if (n == 2){
            Initiate.Fade ("main2", loadToColor, 50.5f*Time.deltaTime);
        } else if (n == 3){
            Initiate.Fade ("main3", loadToColor, 50.5f*Time.deltaTime);
        }
    }

}
