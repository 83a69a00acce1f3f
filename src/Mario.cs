/*
 * Keeps the object on its parent until Space is pressed, then detaches it and gives it a fixed
 * starting velocity once; entering any trigger reloads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Mario : MonoBehaviour
{
    public Vector2 initVel;
    Rigidbody2D rb;
    bool isMoving;
    

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }


    void Update()
    {
        if (Input.GetKey(KeyCode.Space) && !isMoving)
            Launch();
    }


    void Launch()
    {
        transform.parent = null;
        rb.velocity = initVel;
        isMoving = true;
    }


    void OnTriggerEnter2D(Collider2D collision)
    {
        SceneManager.LoadScene(0);
    }
    
}
