// Does the engine's part for one short game.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// Sets up a paddle, a ball parented to it with an initVel of (2, 5), two blocks tagged WBlock and
// a GameManager, then runs them headlessly: input held right with space down, one Start and 200
// Update broadcasts, the vertical velocity flipped, a hit on each block and a trigger on the ball,
// with state printed after each step.
void Send(string message)
{
    // Walks a ToArray copy, so a part that destroys objects during the message doesn't change the
    // list mid-loop, which would throw.
    foreach (var obj in GameObject.scene.ToArray())
        obj.SendMessage(message);
}

var paddle = new GameObject(new Weegee());
var rb = new Rigidbody2D();
var ball = new GameObject(rb, new Mario { initVel = new Vector2 { x = 2, y = 5 } });
ball.transform.parent = paddle.transform;
var blocks = new[] { new GameObject(new WaluigiBlock()), new GameObject(new WaluigiBlock()) };
foreach (var block in blocks)
    block.tag = "WBlock";
new GameObject(new GameManager());

Input.horizontal = 1;
Input.space = true;
Send("Start");
for (var frame = 0; frame < 200; frame++)
    Send("Update");
rb.velocity.y = -rb.velocity.y;
Send("Update");
Console.WriteLine($"paddle {paddle.transform.position.x}, ball held {ball.transform.parent != null}, velocity {rb.velocity.x} {rb.velocity.y}");

foreach (var block in blocks)
{
    block.SendMessage("OnCollisionEnter2D", new Collision2D());
    Send("Update");
    Console.WriteLine($"blocks {GameObject.FindGameObjectsWithTag("WBlock").Length}, time scale {Time.timeScale}");
}
ball.SendMessage("OnTriggerEnter2D", new Collider2D());
Console.WriteLine($"scene {SceneManager.loaded}");
