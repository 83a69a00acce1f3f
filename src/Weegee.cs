/*
 * Moves the object sideways from the horizontal input axis, scaled by speed and frame time, and
 * clamps its x position between -bounds and bounds.
 */
using UnityEngine;

public partial class Weegee : MonoBehaviour
{
    public float speed = 3f;
    public float bounds = 7.7f;
    Rigidbody2D rb;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        float inp = Input.GetAxis("Horizontal");
        Vector2 plyrpos = transform.position;
        plyrpos.x = Mathf.Clamp(plyrpos.x + inp * speed * Time.deltaTime, -bounds, bounds);
        transform.position = plyrpos;
    }
}
