using System;

/// <summary>
/// Prints the byte count of each table named on the command line, as game code would load it.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        foreach (string name in args)
        {
            byte[] bytes = TableBytesLoader.Load(name);
            Console.WriteLine(bytes == null ? string.Format("{0}: missing", name) : string.Format("{0}: {1} bytes", name, bytes.Length));
        }
    }
}
