/*
 * Drives each script through PlayFrame or SendMessage and asserts what it changes. Input.touches,
 * Handheld.vibrations and Time.time are static and shared across tests. So touches are cleared
 * after use, vibrations are compared as a difference, and time is only measured forward from the
 * current value.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void AgeGateLabelsTheYearButtonAndOnlyShowsTheYearList()
    {
        var gate = new AgeGateMenu { yearContent = new GameObject(), yearButText = new Text { text = "Year" } };
        gate.yearContent.SetActive(false);
        MonoBehaviour.PlayFrame(0.02f, gate);
        Assert.Equal("what what!", gate.yearButText.text);
        Assert.False(gate.yearContent.activeSelf);
        gate.SendMessage("ToggleYearMenu");
        Assert.True(gate.yearContent.activeSelf);
        // The second call is also expected to leave the list shown, so repeated clicks do not hide
        // it.
        gate.SendMessage("ToggleYearMenu");
        Assert.True(gate.yearContent.activeSelf);
    }

    [Fact]
    public void BreachIgnoresProjectilesAndLayersAOneShotForAnythingElse()
    {
        var breach = new Breach { dimentionalBreach = new AudioClip(), scanningfithDim = new AudioSource() };
        // Read first, because other runs may already have raised the shared counter.
        int vibrations = Handheld.vibrations;
        foreach (var tag in new[] { "Boundary", "AutoShoot", "shotSpawn", "Player", "Enemy" })
            breach.SendMessage("OnTriggerEnter", new Collider { tag = tag });
        // Of the five tags, only Player and Enemy are expected to give a one-shot and a vibration,
        // which makes two of each.
        Assert.Equal(new[] { breach.dimentionalBreach, breach.dimentionalBreach }, breach.scanningfithDim.played);
        Assert.Equal(vibrations + 2, Handheld.vibrations);
    }

    /// <summary>
    /// A one-finger 50 px sideways drag is expected to turn 15 degrees, and adding 20 px of y
    /// changes nothing. A vertical-only drag, or the same drag with two fingers, gives no turn.
    /// </summary>
    [Theory]
    [InlineData(1, 50, 0, 15)]
    [InlineData(1, 50, 20, 15)]
    [InlineData(1, 0, 50, 0)]
    [InlineData(2, 50, 0, 0)]
    public void CameraTurnsAboutYOnlyForAOneFingerSidewaysDrag(int fingers, float x, float y, float turn)
    {
        var camera = new MoveCameraTouch();
        for (int finger = 0; finger < fingers; finger++)
            Input.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 { x = x, y = y } });
        MonoBehaviour.PlayFrame(0.02f, camera);
        Input.touches.Clear();
        Assert.Equal(turn, camera.transform.localEulerAngles.y, 3);
    }

    [Fact]
    public void MenuKeepsItsRotationUntilWaitToMoveThenCopiesTheCamera()
    {
        var camera = new GameObject();
        camera.transform.position = new Vector3(1, 2, 3);
        camera.transform.localEulerAngles = new Vector3(10, 20, 30);
        var menu = new menuOffset { VRcam = camera, waitToMove = 1 };
        menu.transform.localEulerAngles = new Vector3(0, 90, 0);
        MonoBehaviour.PlayFrame(0.5f, menu);
        // The first frame is expected to zero the camera's position and angles.
        Assert.Equal(new Vector3(), camera.transform.position);
        Assert.Equal(new Vector3(), camera.transform.localEulerAngles);
        camera.transform.localEulerAngles = new Vector3(10, 20, 30);
        // 0.5 s plus 0.6 s passes the 1 s wait, yet the menu is expected to keep 90 for this
        // frame. It should copy the camera's 10, 20, 30 only on the next frame.
        MonoBehaviour.PlayFrame(0.6f, menu);
        Assert.Equal(new Vector3(0, 90, 0), menu.transform.localEulerAngles);
        MonoBehaviour.PlayFrame(0.02f, menu);
        Assert.Equal(new Vector3(10, 20, 30), menu.transform.localEulerAngles);
    }
}
