namespace BELMEZA.TOS.Shared.Constants
{
    /// <summary>
    /// Provides a place for looking up javascript function names by a constant that is designed to be able to find
    /// if those functions change at any point.  If the function names need to change because of the restructuring
    /// of the razor pages or other significant changes then this is one of the few places that it would need to be
    /// updated.  This is not meant to stop redundent calls and there are places that needed to stay function specific
    /// </summary>
    public static class JSFunctionName
    {
        /// <summary>
        /// The names must match the functions exported under the "tos" object in the page scripts;
        /// renaming one side without the other only fails when the call runs.
        /// </summary>
        public const string ToggleFullScreen = "tos.toggleFullScreen";
        public const string ClearActiveNavLinks = "tos.clearActiveNavLinks";
        public const string SetNavLinkToActive = "tos.setNavLinkToActive";
        public const string CollapseNavMenu = "tos.collapseNavMenu";
        public const string ShowCloseAccountModal = "tos.showCloseAccountModal";
        public const string ShowResetPasswordModal = "tos.showResetPasswordModal";
        public const string ShowSuccessfulOperationNotificationModal = "tos.showSuccessfulOperationNotificationModal";
        public const string ShowAddPermittedTitleCompanyDomainModal = "tos.showAddPermittedTitleCompanyDomainModal";
        public const string ShowEditPermittedTitleCompanyDomainModal = "tos.showEditPermittedTitleCompanyDomainModal";
        public const string ShowDeletePermittedTitleCompanyDomainModal = "tos.showDeletePermittedTitleCompanyDomainModal";
        public const string PushState = "tos.pushState";
    }
}
