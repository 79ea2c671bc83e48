/*
 * Each test builds a fresh Scene through Run, which clears the stubs' static lists, and feeds it
 * the same text commands the console accepts. It then reads objects back by name to check which
 * menus and parts are shown, Human1's position and scale, part colours, title texts, clips played
 * and URLs opened. Title and Colour look objects up with Scene.Named, which also finds hidden
 * ones, and throw, failing the test, if the object or its component is missing. Parallel runs are
 * turned off because every Scene shares and resets the same static state.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job of JOBS.md, through the example's scene.</summary>
public class JobTests
{
    internal static Scene Run(params string[] lines)
    {
        Scene scene = new Scene();
        foreach (string line in lines) scene.Run(line);
        return scene;
    }

    internal static string Title(Scene scene, string label) => scene.Named(label).GetComponent<Text>().text;
    internal static Color Colour(Scene scene, string part) => scene.Named(part).GetComponent<Renderer>().material.color;

    /// <summary>
    /// The y position must match to three decimal places; the x scale stands for the scale and must
    /// match exactly.
    /// </summary>
    static void AssertPose(Scene scene, float y, float scale)
    {
        Assert.Equal(y, scene.Human1.transform.localPosition.y, 3);
        Assert.Equal(scale, scene.Human1.transform.localScale.x);
    }

    /// <summary>
    /// Each row gives the view script and its opening method, the menu that must open, Human1's
    /// expected y and scale, a part that must be shown and one that must be hidden (null skips), a
    /// title label and its text (null skips), the menu shown after BackButton with Human1's scale
    /// then, whether Human1 stays shown, and whether the hidden part is shown again. The OpenArm
    /// row expects ArmMenu, y -14.6, scale 30 and Arm_L_1 hidden, then SkeletalMenu, scale 20 and
    /// Arm_L_1 back.
    /// </summary>
    [Theory]
    [InlineData("OpenBody", "OpenBodyModel", "BodyMenu", 8f, 20f, "Nervous", null, "TXTBody", "Body", "MainMenu", 20f, false, false)]
    [InlineData("OpenArm", "OpenArmMenu", "ArmMenu", -14.6f, 30f, "Arm_R_1", "Arm_L_1", "TXTArm", "Arm", "SkeletalMenu", 20f, true, true)]
    [InlineData("OpenLeg", "OpenLegModel", "LegMenu", 12.1f, 30f, "Leg_R_1", "Leg_L_1", "TXTLeg", "Leg", "SkeletalMenu", 20f, true, true)]
    [InlineData("OpenRibs", "OpenRibsModel", "RibsMenu", -40.1f, 50f, "Ribcage", "Skull", "TXTRibs", "Ribcage", "SkeletalMenu", 20f, true, true)]
    [InlineData("OpenMuscular", "OpenMuscularModel", "MuscularMenu", 8f, 20f, "Muscular", null, null, null, "MainMenu", 20f, false, false)]
    [InlineData("OpenMuscularHead", "OpenMuscularHeadModel", "MuscularHeadMenu", -139f, 100f, "Head", "Arm_L", "TXTMuscularHead", "Head", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenFacialDeep", "OpenFacialDeepModel", "FacialDeepMenu", -130.78f, 100f, "Head", "Ear", "TXTFacial_Deep", "Facial Deep", "MuscularHeadMenu", 100f, true, true)]
    [InlineData("OpenMuscularArm", "OpenArmModel", "MuscularArmMenu", 0.2f, 30f, "Arm_R", "Arm_L", "TXTMuscularArm", "Arm", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenMuscularLeg", "OpenArmModel", "MuscularLegMenu", 11.8f, 30f, "Leg_R", "Leg_L", "TXTMuscularLeg", "Leg", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenMuscularNeck", "OpenNeckModel", "MuscularNeckMenu", -56.8f, 60f, "Neck", "Head", "TXTMuscularNeck", "Neck", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenBackFront", "OpenTorsoBackModel", "TorsoFrontMenu", -6.4f, 30f, "Torso_Front", "Torso_Back", "TXTTorso_Front", "Torso Front", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenTorso_Back", "OpenTorsoBackModel", "TorsoBackMenu", -8.7f, 30f, "Torso_Back", "Torso_Front", "TXTTorso_Back", "Torso Back", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenTorsoDeep", "OpenTorsoBackModel", "TorsoDeepMenu", -0.2f, 30f, "Torso_Deep", "Torso_Front", "TXTTorso_Deep", "Torso Deep", "MuscularMenu", 20f, true, true)]
    [InlineData("OpenDigestive", "OpenDigestiveModel", "DigestiveMenu", -8.7f, 30f, "Digestive", "Skeletal", "TXTDigestive", "Digestive", "MainMenu", 20f, false, false)]
    [InlineData("OpenReproductive", "OpenReproductiveModel", "ReproductiveMenu", -53.6f, 100f, "Reproductive", "Skeletal", "TXTReproductive", "Reproductive", "MainMenu", 20f, false, false)]
    [InlineData("OpenRespiratory", "OpenRespiratoryModel", "RespiratoryMenu", -37.1f, 50f, "Respiratory", "Skeletal", "TXTRespiratory", "Respiratory", "MainMenu", 20f, false, false)]
    [InlineData("OpenUrinary", "OpenUrinaryModel", "UrinaryMenu", -56.2f, 80f, "Urinary", "Skeletal", "TXTUrinary", "Urinary", "MainMenu", 20f, false, false)]
    [InlineData("OpenCardiovascular", "OpenCardiovascularMenu", "CardioMenu", 8f, 20f, "Cardiovascular1", "Nervous", null, null, "MainMenu", 20f, true, false)]
    [InlineData("OpenNervous", "OpenNervousModel", "NervousMenu", 8f, 20f, "Nervous", "Skeletal", "TXTNervous", "Nervous", "MainMenu", 20f, false, false)]
    [InlineData("OpenBrain", "OpenBrainModel", "BrainMenu", -135f, 100f, "Brain", "Autonomic", "TXTBrain", "Brain", "MainMenu", 20f, true, true)]
    [InlineData("OpenEyes", "OpenEyesModel", "EyesMenu", -172.3f, 120f, "Eyes", "Skeletal", "TXTEyes", "Eyes", "MainMenu", 20f, true, false)]
    public void View_OpensRefreshesAndGoesBack(string script, string open, string menu, float y, float scale, string shown,
        string hidden, string title, string titleText, string backMenu, float backScale, bool modelAfterBack, bool hiddenAfterBack)
    {
        Scene scene = Run(script + "." + open);
        Assert.True(scene.Named(menu).activeSelf);
        AssertPose(scene, y, scale);
        Assert.True(scene.Named(shown).activeSelf);
        if (hidden != null) Assert.False(scene.Named(hidden).activeSelf);

        // The pose right after opening is kept. The swipe turns the model, and RefreshModel, when
        // the script has a public one, must bring back the same position, scale and rotation,
        // compared exactly field by field.
        Transform pose = scene.Human1.transform;
        (Vector3, Vector3, Quaternion) opened = (pose.localPosition, pose.localScale, pose.localRotation);
        scene.Run("swipe 40 0");
        // The title is spoiled after the swipe, so the check below passes only if a later command
        // writes it back.
        if (title != null) scene.Named(title).GetComponent<Text>().text = "changed";
        if (scene.Scripts[script].GetType().GetMethod("RefreshModel") != null)
        {
            scene.Run(script + ".RefreshModel");
            Assert.Equal(opened, (pose.localPosition, pose.localScale, pose.localRotation));
        }
        if (title != null) Assert.Equal(titleText, Title(scene, title));

        // BackButton must hide the view's menu and show the one it came from.
        scene.Run(script + ".BackButton");
        Assert.False(scene.Named(menu).activeSelf);
        Assert.True(scene.Named(backMenu).activeSelf);
        Assert.Equal(backScale, pose.localScale.x);
        Assert.Equal(modelAfterBack, scene.Human1.activeSelf);
        if (hidden != null) Assert.Equal(hiddenAfterBack, scene.Named(hidden).activeSelf);
    }

    [Fact]
    public void SkeletonView_StartsOpenAndReopensAfterBack()
    {
        Scene scene = Run();
        // Make leaves every menu except MainMenu hidden, so SkeletalMenu being shown here must
        // come from a Start.
        Assert.True(scene.Named("SkeletalMenu").activeSelf);
        scene.Run("OpenSkeletal.BackButton");
        Assert.False(scene.Named("SkeletalMenu").activeSelf);
        Assert.False(scene.Named("Ribcage").activeSelf);
        // Turning and then refreshing must give back exactly the identity rotation, even with the
        // view closed.
        scene.Run("swipe 40 0");
        scene.Run("OpenSkeletal.RefreshModel");
        Assert.Equal(Quaternion.identity, scene.Human1.transform.localRotation);
        scene.Run("OpenSkeletal.OpenSkeletalMenu");
        Assert.True(scene.Named("SkeletalMenu").activeSelf);
        Assert.True(scene.Named("Ribcage").activeSelf);
        AssertPose(scene, 8f, 20f);
    }

    [Fact]
    public void SkullView_ShowsTheSkullAloneAndRestoresTheSkeleton()
    {
        // Mandible is pressed while the skull view is open, and afterwards both it and the arm
        // bone are hidden.
        Scene scene = Run("OpenSkulls.OpenSkullsMenu", "press Mandible");
        Assert.True(scene.Named("SkullMenu").activeSelf);
        Assert.False(scene.Named("Arm_L_1").activeSelf);
        Assert.False(scene.Named("Mandible").activeSelf);
        AssertPose(scene, -139f, 100f);
        // The refresh and back for the skull view go through the BackSkull script; back must bring
        // the skeleton and MainMenu back.
        scene.Run("BackSkull.RefreshModel");
        Assert.True(scene.Named("Mandible").activeSelf);
        Assert.Equal("Skull", Title(scene, "TXTSkull"));
        scene.Run("BackSkull.BackButton");
        Assert.False(scene.Named("SkullMenu").activeSelf);
        Assert.True(scene.Named("MainMenu").activeSelf);
        Assert.True(scene.Named("Arm_L_1").activeSelf);
        AssertPose(scene, 8f, 20f);
        // When the view is opened and then left through OpenSkulls itself, Human1 ends hidden.
        scene.Run("OpenSkulls.OpenSkullsMenu");
        scene.Run("OpenSkulls.BackButton");
        Assert.False(scene.Human1.activeSelf);
        Assert.False(scene.Named("SkullMenu").activeSelf);
    }

    [Theory]
    [InlineData("OpenHand", "OpenArmMenu", "Capitate_R", -64f, 100f, "ArmMenu", 30f)]
    [InlineData("OpenFeet", "OpenFeetMenu", "Talus_R", 26f, 200f, "LegMenu", 30f)]
    [InlineData("OpenSpine", "OpenSpineModel", "Disc01", -37f, 50f, "SkeletalMenu", 20f)]
    [InlineData("OpenTeeth", "OpenTeethModel", "Canine_L", -263f, 180f, "SkullMenu", 100f)]
    public void OfferedView_OnlyShowsTheFullVersionPanel(string script, string open, string part, float y, float scale, string backMenu, float backScale)
    {
        Scene scene = Run();
        // Opening these views must change exactly one state line, the full version panel becoming
        // shown, and nothing else in the scene.
        var before = scene.State().ToList();
        scene.Run(script + "." + open);
        Assert.Equal(new[] { "MenuAds shown" }, scene.State().Except(before));

        // Pressing a part and refreshing still sets the pose, but the pressed part must not turn
        // green.
        scene.Run("press " + part);
        scene.Run(script + ".RefreshModel");
        AssertPose(scene, y, scale);
        Assert.NotEqual(Color.green, Colour(scene, part));
        scene.Run(script + ".BackButton");
        Assert.True(scene.Named(backMenu).activeSelf);
        Assert.Equal(backScale, scene.Human1.transform.localScale.x);
    }

    [Fact]
    public void SelectPart_HighlightsItTitlesTheViewAndReturnsThePreviousToBoneTone()
    {
        // Pressing a bone turns it green and puts its name, with underscores as spaces, in the arm
        // title; pressing another returns the first to BoneTone and stores the pressed button's
        // name as the Model preference.
        Scene scene = Run("OpenArm.OpenArmMenu", "press Humerus_R");
        Assert.Equal(Color.green, Colour(scene, "Humerus_R"));
        Assert.Equal("Humerus R", Title(scene, "TXTArm"));
        scene.Run("press Radius_R");
        Assert.Equal(Scene.BoneTone, Colour(scene, "Humerus_R"));
        Assert.Equal(Color.green, Colour(scene, "Radius_R"));
        Assert.Equal("Radius R", Title(scene, "TXTArm"));
        Assert.Equal("BTNRadius_R", PlayerPrefs.GetString("Model"));
    }

    [Fact]
    public void SelectTooth_HighlightsItAndReturnsThePreviousToWhite()
    {
        // "Canine_R (1)" is the name SceneName gives OpenTeeth's field Canine_R_1. The first tooth
        // starts in BoneTone like every part, yet after the next press it is white rather than
        // BoneTone.
        Scene scene = Run("press Molar_1st_L", "press Canine_R (1)");
        Assert.Equal(Color.white, Colour(scene, "Molar_1st_L"));
        Assert.Equal(Color.green, Colour(scene, "Canine_R (1)"));
    }

    [Fact]
    public void EyePart_IsHiddenAndShownWithItsName()
    {
        // An eye part is hidden on its first press and shown on the second, and its name goes to
        // the eye title.
        Scene scene = Run("OpenEyes.OpenEyesModel", "press Lens_R");
        Assert.False(scene.Named("Lens_R").activeSelf);
        Assert.Equal("Lens R", Title(scene, "TXTEyes"));
        scene.Run("press Lens_R");
        Assert.True(scene.Named("Lens_R").activeSelf);
    }

    [Fact]
    public void OrganPart_IsHiddenWithItsNameAndShownAgainByAClick()
    {
        Scene scene = Run("OpenDigestive.OpenDigestiveModel", "press Liver");
        Assert.False(scene.Named("Liver").activeSelf);
        Assert.Equal("Liver", Title(scene, "TXTDigestive"));
        // The title is reset by hand, so the next check shows that tapping the button brings the
        // liver back without retitling the view.
        scene.Named("TXTDigestive").GetComponent<Text>().text = "Digestive";
        scene.Run("tap BTNLiver");
        Assert.True(scene.Named("Liver").activeSelf);
        Assert.Equal("Digestive", Title(scene, "TXTDigestive"));
    }

    [Fact]
    public void TapPart_TurnsItGreenWithItsNameThenBack()
    {
        // Lung_L and Lung_R were made by the respiratory view, so they carry EventHandlingHuman.
        // Tapping one turns it green and titles the view; tapping it again returns it to BoneTone,
        // while the other stays green.
        Scene scene = Run("OpenRespiratory.OpenRespiratoryModel", "tap Lung_L");
        Assert.Equal(Color.green, Colour(scene, "Lung_L"));
        Assert.Equal("Lung L", Title(scene, "TXTRespiratory"));
        scene.Run("tap Lung_R");
        Assert.Equal(Color.green, Colour(scene, "Lung_R"));
        Assert.Equal("Lung R", Title(scene, "TXTRespiratory"));
        scene.Run("tap Lung_L");
        Assert.Equal(Scene.BoneTone, Colour(scene, "Lung_L"));
        Assert.Equal(Color.green, Colour(scene, "Lung_R"));
    }

    [Theory]
    [InlineData("OpenSound", "Molar_1st_L", "325Molar 1st")]
    [InlineData("OpenSound", "Humerus_R", "004Humerus")]
    [InlineData("OpenSound2", "Sternum", "245Sternum")]
    [InlineData("OpenSound3", "Biceps_R", "155Biceps")]
    [InlineData("OpenSound4", "Pectoralis_L", "010Pectoralis")]
    [InlineData("OpenSound5", "Iris_L", "047Iris")]
    [InlineData("OpenSound6", "Pons", "029Pons")]
    public void Narration_PlaysTheSelectedPartsClip(string speaker, string part, string clip)
    {
        // The part is pressed first and the speaker is asked twice. Since Scene cleared the list,
        // both entries must be the clip for that part, and they must come through a single
        // AudioSource on the speaker's object.
        Scene scene = Run("press " + part, speaker + ".OpenMod", speaker + ".OpenMod");
        Assert.Equal(new[] { clip, clip }, AudioSource.Played);
        Assert.Single(scene.Scripts[speaker].gameObject.GetComponents<AudioSource>());
    }

    [Fact]
    public void Model_TurnsMovesAndZooms()
    {
        // A swipe of 40 pixels to the right leaves the yaw at 350 degrees, read back in 0..360.
        Scene scene = Run("swipe 40 0");
        Assert.Equal(350f, scene.Human1.transform.localEulerAngles.y, 3);
        Vector3 start = scene.Human1.transform.position;
        scene.Run("drag 20 10");
        // Positions are compared as strings, so differences below the two decimals shown do not
        // count. The drag of (20, 10) pixels moves Human1 by (2, 1), matching the stub camera's 10
        // pixels per unit; the mouse drag of (-20, 10) then adds (-2, 1), giving (0, 2) in all.
        Assert.Equal((start + new Vector3(2, 1, 0)).ToString(), scene.Human1.transform.position.ToString());
        scene.Run("mousedrag -20 10");
        Assert.Equal((start + new Vector3(0, 2, 0)).ToString(), scene.Human1.transform.position.ToString());
        // A pinch whose spread grows by 100 pixels takes the field of view from 60 to 45, and a
        // scroll of 1 afterwards leaves it at 45.
        scene.Run("pinch 100");
        Assert.Equal(45f, scene.Camera.fieldOfView, 3);
        scene.Run("scroll 1");
        Assert.Equal(45f, scene.Camera.fieldOfView, 3);
    }

    [Fact]
    public void CameraPinch_ZoomsWhileTheModelIsHidden()
    {
        // With Human1 hidden after BackButton, the same pinch still zooms the camera, but only to
        // 55.
        Scene scene = Run("OpenBody.OpenBodyModel", "OpenBody.BackButton", "pinch 100");
        Assert.Equal(55f, scene.Camera.fieldOfView, 3);
    }

    [Fact]
    public void FullVersionPanel_ShowsClosesAndOpensTheStore()
    {
        // The store link opens while the panel stays shown; only CloseAds hides it.
        Scene scene = Run("OpenAds.ShowAds");
        Assert.True(scene.Named("MenuAds").activeSelf);
        scene.Run("OpenAds.GotoAds");
        Assert.True(scene.Named("MenuAds").activeSelf);
        Assert.Single(Application.OpenedURLs, url => url.StartsWith("https://play.google.com/store/apps/details?id="));
        scene.Run("OpenAds.CloseAds");
        Assert.False(scene.Named("MenuAds").activeSelf);
    }

    [Fact]
    public void FullVersion_OpensItsStorePage()
    {
        // The Scene built by Run cleared the URL list, so this must be the only URL opened.
        Run("OpenFullVersion.OpenVersion");
        Assert.Equal(new[] { "https://play.google.com/store/apps/details?id=com.example.humananatomy" }, Application.OpenedURLs);
    }
}
