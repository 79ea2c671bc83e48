/*
 * Checks edge cases in the scene scripts. Each test builds a scene with the statically imported
 * Run, passing command strings such as "press X", "pinch N" or "Script.Method". It then drives the
 * scene further with scene.Run or scene.Frame and checks titles, colours, active flags, camera
 * zoom and played audio through the Title and Colour helpers.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static JobTests;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void Titles_AreFoundAndRewrittenOnlyWhileTheirMenuIsOpen()
    {
        Scene scene = Run();
        // While the arm menu is closed, its title object cannot be found by name, so pressing a
        // part leaves the title at "Arm".
        Assert.Null(GameObject.Find("TXTArm"));
        scene.Run("press Humerus_R");
        Assert.Equal("Arm", Title(scene, "TXTArm"));
        scene.Run("OpenArm.OpenArmMenu");
        // Once the menu is open, the lookup returns the scene's own object, and a press rewrites
        // the title with the underscore shown as a space; the leg title keeps its text.
        Assert.Same(scene.Named("TXTArm"), GameObject.Find("TXTArm"));
        scene.Run("press Radius_R");
        Assert.Equal("Radius R", Title(scene, "TXTArm"));
        Assert.Equal("Leg", Title(scene, "TXTLeg"));
    }

    [Fact]
    public void OpenModel_KeepsTheSamePartGreenAndTogglesAPartWithoutRenderer()
    {
        // Pressing the same part twice leaves it green instead of toggling it back.
        Scene scene = Run("press Humerus_R", "press Humerus_R");
        Assert.Equal(Color.green, Colour(scene, "Humerus_R"));

        // A model without a Renderer, opened through a button named "BTN" plus its name, is only
        // shown and hidden; the last green part keeps its colour.
        GameObject bare = new GameObject("Bare");
        GameObject button = new GameObject("BTNBare");
        GameObject label = new GameObject("Text");
        label.transform.parent = button.transform;
        label.AddComponent<Text>().text = "Bare";
        button.AddComponent<OpenModel>().Model = bare;
        scene.Run("press Bare");
        Assert.False(bare.activeSelf);
        Assert.Equal(Color.green, Colour(scene, "Humerus_R"));
        scene.Run("press Bare");
        Assert.True(bare.activeSelf);
    }

    [Fact]
    public void Narration_PlaysNothingForAShortOrUnknownName()
    {
        Scene scene = Run();
        // A two-character saved model name adds no AudioSource at all.
        PlayerPrefs.SetString("Model", "ab");
        scene.Run("OpenSound.OpenMod");
        Assert.Empty(scene.Scripts["OpenSound"].gameObject.GetComponents<AudioSource>());

        scene.Run("press Sternum");
        scene.Run("OpenSound2.OpenMod");
        // An unknown name still yields an AudioSource, but with no clip, so only the Sternum clip
        // is recorded as played.
        PlayerPrefs.SetString("Model", "BTNNothing");
        scene.Run("OpenSound2.OpenMod");
        Assert.Null(Assert.Single(scene.Scripts["OpenSound2"].gameObject.GetComponents<AudioSource>()).clip);
        Assert.Equal(new[] { "245Sternum" }, AudioSource.Played);
    }

    [Fact]
    public void EyeParts_TintTheLensGreyWhileTheIrisIsHiddenAndBlackWhenShown()
    {
        Scene scene = Run("OpenEyes.OpenEyesModel", "press Iris_L");
        Assert.Equal(Color.grey, Colour(scene, "Lens_L"));
        scene.Run("press Iris_L");
        Assert.Equal(Color.black, Colour(scene, "Lens_L"));
        scene.Run("press Lens_L");
        Assert.Equal(Color.black, Colour(scene, "Lens_L"));

        scene.Run("press Iris_R");
        // Setting the lens to white shows that pressing it while the iris is hidden forces grey,
        // whatever its current colour.
        scene.Named("Lens_R").GetComponent<Renderer>().material.color = Color.white;
        scene.Run("press Lens_R");
        Assert.Equal(Color.grey, Colour(scene, "Lens_R"));
        scene.Run("press Optic_Chiasm");
        Assert.False(scene.Named("Optic_Chiasm").activeSelf);
        Assert.Equal(Color.grey, Colour(scene, "Lens_R"));
    }

    [Fact]
    public void RotateOBJ_SavesTheFieldOfViewAtTheFirstZoomAndClampsIt()
    {
        // Three pinches of -100 clamp the view at 100 and a pinch of 4000 clamps it at 0.1, while
        // the saved 60 stays and is restored when the body opens.
        Scene scene = Run("pinch -100", "pinch -100", "pinch -100");
        Assert.Equal(100f, scene.Camera.fieldOfView);
        Assert.Equal(60f, scene.Human1.GetComponent<RotateOBJ>().fieldOfView);
        scene.Run("pinch 4000");
        Assert.Equal(0.1f, scene.Camera.fieldOfView);
        Assert.Equal(60f, scene.Human1.GetComponent<RotateOBJ>().fieldOfView);
        scene.Run("OpenBody.OpenBodyModel");
        Assert.Equal(60f, scene.Camera.fieldOfView);
    }

    [Fact]
    public void ForCamera_IgnoresThreeTouchesAndZoomsAnOrthographicCamera()
    {
        Scene scene = Run();
        scene.Human1.SetActive(false);
        Touch[] fingers = Enumerable.Range(0, 3)
            .Select(i => new Touch { position = new Vector2(100 * i, 0), deltaPosition = new Vector2(50 * i, 0), phase = TouchPhase.Moved }).ToArray();
        // Three fingers leave the camera untouched; two fingers resize an orthographic camera and
        // leave its perspective field of view alone.
        scene.Frame(fingers);
        Assert.Equal(60f, scene.Camera.fieldOfView);

        scene.Camera.orthographic = true;
        scene.Frame(fingers.Take(2).ToArray());
        Assert.Equal(2.5f, scene.Camera.orthographicSize, 3);
        scene.Run("pinch -1000");
        Assert.Equal(0.1f, scene.Camera.orthographicSize, 3);
        Assert.Equal(60f, scene.Camera.fieldOfView);
    }
}
