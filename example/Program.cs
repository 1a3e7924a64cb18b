// Plays Unity's part for the cipher screen: fills the TextChange component's fields as the scene would,
// presses the button, and prints the result text and the 33 count labels.
using System;
using System.Reflection;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        TextChange screen = new TextChange();
        // The second argument is optional; without it every letter slot stays empty.
        string guesses = args.Length > 1 ? args[1] : "";
        Text resultText = new Text();
        Text[] litters = new Text[33];
        Text[] count = new Text[33];
        for (int i = 0; i < 33; i++)
        {
            // The guess at position i fills slot i. Slots beyond the last guess get "", so their
            // letters drop out of the result.
            litters[i] = new Text { text = i < guesses.Length ? guesses[i].ToString() : "" };
            count[i] = new Text();
        }

        // A first argument is required; with no arguments this throws IndexOutOfRangeException.
        Serialize(screen, "originalText", new Text { text = args[0] });
        Serialize(screen, "resultText", resultText);
        Serialize(screen, "_litters", litters);
        Serialize(screen, "_count", count);

        // Detect reads every field it uses, so all four must be set first.
        screen.Detect();

        Console.WriteLine(resultText.text);
        foreach (Text label in count)
            Console.WriteLine(label.text);
    }

    // Unity sets private [SerializeField] fields by reflection when it loads the scene.
    private static void Serialize(TextChange screen, string field, object value)
    {
        typeof(TextChange).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, value);
    }
}
