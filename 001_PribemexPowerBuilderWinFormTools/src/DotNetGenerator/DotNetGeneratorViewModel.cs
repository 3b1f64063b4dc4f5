namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// Handlers receive the element kind plus the raising view model, so one handler can serve
    /// several models.
    /// </summary>
    public delegate void NotifyEventHandler(PBElementEnum value, DotNetGeneratorViewModel model);
}
