/*
 * Shows and hides the muscular view of the shared Human1 model. OpenMuscularModel swaps MainMenu
 * for MenuMuscular, switches on Human1, Muscular and Eyes, and poses the model. BackButton resets
 * the pose, then hides those objects and swaps the menus back.
 */
using UnityEngine;

public class OpenMuscular : MonoBehaviour {
    public GameObject Human1, Muscular, Eyes, MainMenu, MenuMuscular;
    // Use this for initialization
    void Start()
    {
        
    }

    public void OpenMuscularModel()
    {
        MainMenu.SetActive(false);
        MenuMuscular.SetActive(true);
        Human1.SetActive(true);
        Muscular.SetActive(true);
        Eyes.SetActive(true);
        Human1.transform.localPosition = new Vector3(0.05339149f, 8f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;

        // A RotateOBJ fieldOfView of 0 leaves the camera unchanged.
        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;
    }

    public void BackButton()
    {
        // Puts Human1 at position (0.053, 8.5, 2.7), scale 20, no rotation before hiding it, 0.5
        // higher than the opening pose.
        Human1.transform.localPosition = new Vector3(0.05339149f, 8.5f, 2.7f);
        Human1.transform.localScale = new Vector3(20f, 20f, 20f);
        Human1.transform.localRotation = Quaternion.identity;

        if (Human1.GetComponent<RotateOBJ>().fieldOfView != 0) Camera.main.fieldOfView = Human1.GetComponent<RotateOBJ>().fieldOfView;

        Human1.SetActive(false);
        Eyes.SetActive(false);
        Muscular.SetActive(false);
        MenuMuscular.SetActive(false);
        MainMenu.SetActive(true);
    }
    // Update is called once per frame
    void Update () {
		
	}
}
