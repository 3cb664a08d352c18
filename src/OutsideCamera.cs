using UnityEngine;

public class OutsideCamera : MonoBehaviour
{
    public GameObject target;

    private Vector3 point;
    private Vector3 oldPos;
    public float speedMod = 10.0f;

    // Use this for initialization
    void Start()
    {
        point = target.transform.position;
        transform.LookAt(point);
    }

    // Update is called once per frame
    void Update()
    {

        // Only input on either axis rotates; LookAt still runs every frame so a moving target
        // stays centred.
        if (Input.GetAxis("Horizontal") != 0 || Input.GetAxis("Vertical") != 0)
        {
            Rotate(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));

        }

        transform.LookAt(target.transform.position);
    }

    void Rotate(float moveX, float moveY)
    {
        // Scaling by deltaTime makes the orbit speed per second, independent of frame rate.
        transform.RotateAround(target.transform.position, Vector3.up, moveX * Time.deltaTime * speedMod);

        // Tilting about the camera's own right keeps Vertical working wherever it has yawed to.
        transform.RotateAround(target.transform.position, transform.right, moveY * Time.deltaTime * speedMod);
    }
}
