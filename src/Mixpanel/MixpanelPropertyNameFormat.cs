/*
 * Four property name formats, with None at zero and so the default value.
 */
namespace Mixpanel;

public enum MixpanelPropertyNameFormat
{
    None,
    SentenceCase,
    TitleCase,
    LowerCase
}
