using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

var camera = new MoveCameraTouch();
// Fifty frames of 0.02 s add up to 1 s, which is past this 0.5 s wait.
var menu = new menuOffset { VRcam = camera.gameObject, waitToMove = 0.5f };
var gate = new AgeGateMenu { yearContent = new GameObject(), yearButText = new Text { text = "Year" } };
gate.yearContent.SetActive(false);
UnityAction yearButtonClick = gate.ToggleYearMenu;
var breach = new Breach { dimentionalBreach = new AudioClip(), scanningfithDim = new AudioSource() };

// The touch lasts for the first frame only, because the list is cleared after every frame.
Input.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 { x = 10 } });
for (int frame = 0; frame < 50; frame++)
{
    MonoBehaviour.PlayFrame(0.02f, camera, menu, gate, breach);
    Input.touches.Clear();
}
yearButtonClick();
breach.SendMessage("OnTriggerEnter", new Collider { tag = "Boundary" });
breach.SendMessage("OnTriggerEnter", new Collider { tag = "Player" });

Debug.Log("Label: " + gate.yearButText.text + ", year list shown: " + gate.yearContent.activeSelf);
Debug.Log("Camera y: " + camera.transform.localEulerAngles.y + ", menu y: " + menu.transform.localEulerAngles.y);
Debug.Log("One-shots: " + breach.scanningfithDim.played.Count + ", vibrations: " + Handheld.vibrations);
