/*
 * Runs the example's Main with a cipher and the 33 lowercase guesses, captures everything it
 * prints, and checks the result line and the per-letter count lines against expected text.
 */
using System;
using System.IO;
using Xunit;

public class DetectTests
{
    private const string Guesses = "абвгдеёжзийклмнопрстуфхцчшщъыьэюя";

    // Presses the screen's button through the example and returns the lines it shows.
    private static string[] Press(string cipher)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Program.Main(new[] { cipher, Guesses });
        }
        finally
        {
            // Restored in finally so a throwing Main does not leave later tests writing into this
            // buffer.
            Console.SetOut(console);
        }
        // Index 0 holds the result text and indexes 1 to 33 hold the count labels, because Main
        // prints them in that order.
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void ReplacesEachCapitalLetterWithItsGuessAndKeepsOtherCharacters()
    {
        Assert.Equal("ёжик в Fog, яе!", Press("ЁЖИК в Fog, ЯЕ!")[0]);
    }

    [Fact]
    public void CountsEachCapitalLetter()
    {
        string[] lines = Press("ААЁ а Я");

        Assert.Equal("А = 2", lines[1]);
        Assert.Equal("Б = 0", lines[2]);
        // Ё is expected at index 7, after Е, matching its place in Guesses.
        Assert.Equal("Ё = 1", lines[7]);
        Assert.Equal("Я = 1", lines[33]);
    }

    [Fact]
    public void EmptyCipherTextGivesEmptyResultAndZeroCounts()
    {
        string[] lines = Press("");

        Assert.Equal("", lines[0]);
        for (int i = 1; i <= 33; i++)
            Assert.EndsWith(" = 0", lines[i]);
    }
}
