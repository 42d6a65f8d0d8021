namespace Now.Entities
{
    /// <summary>
    ///     This class represents menu settings
    /// </summary>
    public class MainMenuGroupSettings
    {
        /// <summary>
        ///     Title of the group
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        ///     Defines if group should be hidden
        /// </summary>
        public bool Hidden { get; set; }
        /// <summary>
        ///     Items of the group (links to dashboards)
        /// </summary>
        public MainMenuItemSettings[] Items { get; set; }
    }

    /// <summary>
    ///     This class represents a menu item (link to dashboard)
    /// </summary>
    public class MainMenuItemSettings
    {
        /// <summary>
        ///     Text label (title of the link)
        /// </summary>
        public string Label { get; set; }
        /// <summary>
        ///     Link (URL) to the dashboard
        /// </summary>
        public string Link { get; set; }
        /// <summary>
        ///     Indicates which reports/dashboards should be opened
        /// </summary>
        public int Permission { get; set; }
        /// <summary>
        ///     Defines if the link should be visible or not
        /// </summary>
        public bool Hidden { get; set; }
    }
}
