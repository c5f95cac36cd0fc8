/*
 * Stand-in for the string helper that the code's hidden strings pass through: it keeps each hidden
 * string as it is stored and decodes nothing.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
