using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    public static int blocksLeft;
    
    void Start()
    {
        // Counted once at start; each block takes one off as it breaks.
        blocksLeft = GameObject.FindGameObjectsWithTag("WBlock").Length;
    }

    
    void Update()
    {
        if (blocksLeft <= 0)
            Time.timeScale = 0;
    }
    
}
