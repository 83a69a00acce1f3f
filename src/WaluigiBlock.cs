/*
 * Any collision with a block takes one off the shared block count and destroys the block.
 */
using UnityEngine;

public class WaluigiBlock : MonoBehaviour
{
    
    void Start()
    {


    }

    
    void Update()
    {

    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        GameManager.blocksLeft--;
        Destroy(this.gameObject);
    }
}
