// The start, doing the engine's part: each argument is sent to the start screen, then a frame.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

SceneManager.LoadScene("startScreenScene");
GameObject soundON = new GameObject("volumeOnButton");
new GameObject("volumeOffButton");
startScreenScene screen = new startScreenScene {
    buttonAudi = new AudioSource(), buttonClip = new AudioClip(),
    audi = new AudioSource(), backClip = new AudioClip()
};
screen.SendMessage("Start");
foreach (string message in args) {
    screen.SendMessage(message);
    screen.SendMessage("Update");
    Console.WriteLine($"{message}: music {(screen.audi.isPlaying ? "on" : "off")}, click {(screen.buttonAudi.isPlaying ? "on" : "off")}, "
        + $"{(soundON.activeSelf ? "volumeOnButton" : "volumeOffButton")} shows, scene {SceneManager.GetActiveScene().name}");
}
