/*
 * Carries one thumbnail action: which kind of action to run, and an optional target name.
 */
namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    internal class ThumbnailActionData
    {
        public enum ActionType
        {
            Publish,
            Plot,
            ActivateLayout,
            PreviewActivateLayout
        }

        public string? ActionTargetName { get; set; }

        public ActionType Action { get; set; }
    }
}
