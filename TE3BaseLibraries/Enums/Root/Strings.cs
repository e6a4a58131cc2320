namespace TE3BaseLibraries.Enums.Root
{
    /// <summary>
    /// Text settings. Aliases are other names of one setting.
    /// </summary>
    public enum Strings
    {
        /// <summary>Folder name under ./locale/, "" for the system language.</summary>
        LanguageSetting,
        Lang = LanguageSetting,
        OBSWS5Password,
        OBSPassword = OBSWS5Password,
        SaveActivitiesPrefix,
        SaveActivitiesSuffix,
        SaveActivitiesExclusionUsers,
        vTubeStudioAuthKey,
        TanuNotifierHsum,
        ClientID,
    }
}
