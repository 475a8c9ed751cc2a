// Stand-in for FastColoredTextBox's TextStyle (package not served here): only the type, which
// ProgressChangedEventArg carries.
namespace FastColoredTextBoxNS
{
    public class TextStyle
    {
    }
}
