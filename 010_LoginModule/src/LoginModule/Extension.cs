namespace LoginModule
{
    public static class Extension
    {
        /// <summary>
        /// Translates a text of the screens; the tree holds no translation table, so each text
        /// stands for itself.
        /// </summary>
        public static string tt(this string text)
        {
            return text;
        }
    }
}
