// The start: does the engine's part.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        GameObject scene = new GameObject();
        scene.AddComponent<GameManager>();
        ImageManager images = scene.AddComponent<ImageManager>();
        // Each command-line argument becomes one sprite named after it, in argument order.
        images.Draw = args.Select(a => new Sprite { name = a }).ToArray();
        images.SpriteAmount = args.Length;
        images.SpriteStap = new GameObject();
        Image image = images.SpriteStap.AddComponent<Image>();
        // At least one argument is needed, since Draw[0] is read here.
        image.sprite = images.Draw[0];
        GameObject counter = new GameObject();
        Text text = counter.AddComponent<Text>();
        counter.AddComponent<StepText>();
        // Both objects get Awake before either gets Start.
        foreach (string message in new[] { "Awake", "Start" })
        {
            scene.SendMessage(message);
            counter.SendMessage(message);
        }
        // The first pass, with an empty line, only draws the first frame.
        for (string line = ""; line != null && Application.isPlaying; line = Console.ReadLine())
        {
            // The first word names the method sent to the scene's components and the rest are
            // parsed as int arguments, so "LoadScenes 2" calls LoadScenes(2); a word that is not a
            // number makes int.Parse throw.
            string[] words = line.Split(' ');
            scene.SendMessage(words[0], words.Skip(1).Select(w => (object)int.Parse(w)).ToArray());
            // This runs only after the command, so the text printed below comes from the state the
            // command left.
            counter.SendMessage("Update");
            Console.WriteLine(text.text + ": " + image.sprite.name);
        }
    }
}
