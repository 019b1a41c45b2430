using UnityEngine;

var game = new GameController();
game.Start();
foreach (var key in string.Concat(args))
{
    Input.horizontal = key switch { 'l' => -1, 'r' => 1, _ => 0 };
    game.Update();
}
