/*
 * Plays without a Unity player: each key character sets the horizontal axis ('l' gives -1, 'r'
 * gives 1, anything else 0) before one Update.
 */
using UnityEngine;

public static class Program
{
    public static void Main(string[] args) => Play(string.Concat(args));

    public static GameController Play(string keys)
    {
        var game = new GameController();
        game.Start();
        foreach (var key in keys)
        {
            Input.horizontal = key switch { 'l' => -1, 'r' => 1, _ => 0 };
            game.Update();
        }
        return game;
    }
}
