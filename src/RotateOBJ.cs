/*
 * Lets the user turn, move and zoom Human. A mouse drag on this object moves Human at a fixed
 * screen depth, and one moving finger spins it about its vertical axis. A second touch drags it,
 * and a pinch or the scroll wheel changes the main camera's field of view. Before its first
 * change, Zoom saves the camera's field of view into the public fieldOfView, which OpenUrinary
 * reads to reset the camera.
 */
using UnityEngine;

public class RotateOBJ : MonoBehaviour
{
    private float h;
    private float v;
  
    public GameObject Human;
    private float initialFingersDistance;
    private Vector3 initialScale;

    private Vector3 LastinitialScale;
    bool isDragging = false;

    Touch _touch;
    private Vector3 offset;
    private Vector3 screenPoint;
    private Vector3 offset2;

    private int fingersOnScreen = 0;

    public GameObject MoveOBJ;
    bool bFirst = false;
    bool bFirst2 = false;
    float inLast;
    float currentFingersDistance;
    float LastcurrentFingersDistance;
    float LastscaleFactor = 0f;

    /// <summary>
    /// This value is degrees per pixel of finger movement: a 40-pixel swipe turns Human by 10
    /// degrees.
    /// </summary>
    private float horizontalSpeed = 0.25f;
    private float speed = 10.0f;
    private float TouchZoomSpeed = 0.1f;
    /// <summary>
    /// These bounds clamp the camera's field of view in degrees.
    /// </summary>
    private float ZoomMinBound = 0.1f;
    private float ZoomMaxBound = 100f;
    private float MouseZoomSpeed = 0;
    Camera cam;
    bool bFirst3 = false;
    /// <summary>
    /// A value of 0 means no zoom has happened yet. Otherwise it holds the field of view from
    /// before the first zoom.
    /// </summary>
    public float fieldOfView;
    void Start()
    {
        cam = Camera.main;
        bFirst3 = false;
        fieldOfView = 0;

    }

    void OnMouseDown()
    {
        // Records this object's screen depth and the gap between Human and the pointer's world
        // point at that depth. The drag then keeps that same gap.
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        offset = Human.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
    }

    void OnMouseDrag()
    {
        Vector3 currentScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        // The pointer is projected back at the stored depth, so Human moves only parallel to the
        // screen.
        Vector3 currentPosition = Camera.main.ScreenToWorldPoint(currentScreenPoint) + offset;
        Human.transform.position = currentPosition;
    }
    void OnMouseUp()
    {

    }
    void Zoom(float deltaMagnitudeDiff, float speed)
    {
        // Only the first zoom records the starting field of view. Later zooms leave it unchanged.
        if (bFirst3 == false)
        {
            fieldOfView = cam.fieldOfView;
            bFirst3 = true;
        }
        // For example, two fingers going from 200 to 180 pixels apart give 20, times 0.1, which
        // widens the view by 2 degrees. Spreading the fingers narrows it.
        cam.fieldOfView += deltaMagnitudeDiff * speed;
        cam.fieldOfView = Mathf.Clamp(cam.fieldOfView, ZoomMinBound, ZoomMaxBound);
    }
    void Update()
    {
        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);
            if(touch.phase==TouchPhase.Moved)
            {
                float x = horizontalSpeed * touch.deltaPosition.x;

                // The rotation is negated, so a swipe to the right turns Human by minus x degrees
                // about Y.
                Human.transform.Rotate(0f, -x, 0f);
            }
        }

        {
            int i = 0;
            // i counts the touches, and only the second one acts.
            foreach (Touch touch in Input.touches)
            {
                i++;

                if (i == 2)
                {

                    // When that touch begins, the offset is stored. Every later phase moves Human
                    // by that offset.
                    if (touch.phase == TouchPhase.Began)
                    {
                        screenPoint = Camera.main.WorldToScreenPoint(Human.transform.position);
                        offset = Human.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
                    }
                    else
                    {
                        Vector3 currentScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
                        Vector3 currentPosition = Camera.main.ScreenToWorldPoint(currentScreenPoint) + offset;
                        Human.transform.position = currentPosition;
                    }
                }
            }


            // Gesture zoom
            if (Input.touchSupported)
            {
                if (Input.touchCount == 2)
                {
                    // get current touch positions
                    Touch tZero = Input.GetTouch(0);
                    Touch tOne = Input.GetTouch(1);
                    // get touch position from the previous frame
                    Vector2 tZeroPrevious = tZero.position - tZero.deltaPosition;
                    Vector2 tOnePrevious = tOne.position - tOne.deltaPosition;

                    float oldTouchDistance = Vector2.Distance(tZeroPrevious, tOnePrevious);
                    float currentTouchDistance = Vector2.Distance(tZero.position, tOne.position);

                    // get offset value
                    float deltaDistance = oldTouchDistance - currentTouchDistance;
                    Zoom(deltaDistance, TouchZoomSpeed);
                }
            }

            // Zoom using mouse scroll
            else
            {
                float scroll = Input.GetAxis("Mouse ScrollWheel");
                Zoom(scroll, MouseZoomSpeed);
            }
        }

    }

}
