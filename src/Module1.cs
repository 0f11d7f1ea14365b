/*
 * A stand-in for the module that turns AppSettings' hidden default strings into text: it leaves
 * the hidden strings as they stand and returns what it is given.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
