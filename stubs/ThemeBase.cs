namespace EvnoTec.Windows.Themes
{
}
