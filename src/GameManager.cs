using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    
    void Start()
    {
        // Counted once at start; nothing shown decrements it, so the pause depends on updates
        // elsewhere.
        blocksLeft = GameObject.FindGameObjectsWithTag("WBlock").Length;
    }

    
    void Update()
    {
        if (blocksLeft <= 0)
            Time.timeScale = 0;
    }
    
}
