namespace MainView.View
{
    /// <summary>
    /// The product the host opens a view for (the views' int constructor argument).
    /// </summary>
    public enum ProductType
    {
        PowerBuilder = 0,
        InfoMaker = 1,
    }
}
