namespace CTCOMBOLib
{

    /// <summary>
    ///Scrollbar style.
    ///</summary>
    public enum enumScrollStyle
    {
        /// <summary>
        /// Zero is the default, so an unset value means ScrollRegular.
        /// </summary>
        ScrollRegular = 0,
        ScrollThin = 1,
    }

    /// <summary>
    ///Style as combo box or list box.
    ///</summary>
    public enum enumStyle
    {
        /// <summary>
        /// Zero is the default, so an unset value means StyleCombo.
        /// </summary>
        StyleCombo = 0,
        StyleList = 1,
    }

}
