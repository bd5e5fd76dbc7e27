/*
 * A Binding whose source is always the shared CurrentLanguage instance, with the path naming which
 * of its properties to read, so targets update whenever that instance raises a change.
 */
using System.Windows.Data;

namespace CommonUiLibrary
{
    public class LanguageBinding : Binding
    {
        /// <param name="prop">Specify which property of CurrentLanguage should be read.
        /// Possible values are [Language, Culture].</param>
        public void Init(string prop = "Language")
        {
            // WPF rejects changes to a Binding's Source or Path once the binding has been used, so
            // calling this again at that point throws.
            Source = CurrentLanguage.Instance;
            Path = new System.Windows.PropertyPath(prop);
        }

        /// <summary>
        /// Binds to <see cref="CurrentLanguage.Language"/>.
        /// </summary>
        public LanguageBinding() : base()
        {
            Init(nameof(CurrentLanguage.Language));
        }

        /// <summary>
        /// Binds to the <see cref="CurrentLanguage"/> property given by path,
        /// e.g. path="Language" or path="Culture".
        /// </summary>
        public LanguageBinding(string path) : base()
        {
            Init(path);
        }
    }
}
