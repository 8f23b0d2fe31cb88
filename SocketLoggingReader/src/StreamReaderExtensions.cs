/*
 * Lazily yields a reader's lines one per step, stopping when ReadLine returns null at the end of
 * the stream.
 */
using System.Collections.Generic;
using System.IO;

// ReSharper disable CheckNamespace


public static class StreamReaderExtensions
{
    public static IEnumerable<string> Lines(this StreamReader reader)
    {
        while (true)
        {
            string line;
            if ((line = reader.ReadLine()) == null)
                yield break;
            yield return line;
        }
    }
}
