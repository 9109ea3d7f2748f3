namespace Parameters.EnumType
{
    /// <summary>The program's editions (Frame.global_Set.en_版本名称).</summary>
    public enum en_软件版本
    {
        商贸版,
        IGProSoft
    }
}
