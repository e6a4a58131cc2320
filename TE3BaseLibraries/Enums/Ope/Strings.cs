namespace TE3BaseLibraries.Enums.Ope
{
    /// <summary>
    /// Text options of an operation (TE3Operation.SetOption). Aliases are other names of one option.
    /// </summary>
    public enum Strings
    {
        /// <summary>Path of the file the operation shows or plays.</summary>
        FileName,
        Target = FileName,
        Media = FileName,
        /// <summary>Path of the HTML file.</summary>
        SourceFilePath,
        HtmlPath = SourceFilePath,
        /// <summary>Label of the operation.</summary>
        Title,
        WindowTitle = Title,
        ParameterName = Title,
        Name,
        STR__Comment,
        /// <summary>Query string given to the HTML file.</summary>
        QueryString,
        Parameters = QueryString,
        Text,
        ChatMessageText,
        Comment_Msg,
        Comment_NickName,
        RFC_TargetClip,
        RFC_NickName,
        FSOC_ID_Param,
        FSOC_Show,
        FSOC_MSG,
        FSOC_Position,
        FSOC_Style,
    }
}
