// The engine's part: builds the hero, runs a frame per line of keys read from standard input.
using UnityEngine;

public static class Play
{
    public static GameObject Hero()
    {
        var hero = new GameObject();
        hero.AddComponent<SpriteMover>().hero = hero;
        hero.AddComponent<ReenableMovement>();
        hero.Send("Start");
        return hero;
    }

    public static void Frame(GameObject hero, KeyCode[] keys) { Input.Hold(keys); hero.Send("Update"); }

    static void Main()
    {
        var hero = Hero();
        for (string line; !Application.quit && (line = Console.ReadLine()) != null;)
        {
            Frame(hero, line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Enum.Parse<KeyCode>).ToArray());
            Console.WriteLine($"{hero.GetComponent<Transform>().position} enabled: {hero.GetComponent<SpriteMover>().enabled} active: {hero.activeSelf}");
        }
    }
}
