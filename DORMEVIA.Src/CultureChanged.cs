namespace DORMEVIA.Src
{
    /// <summary>
    /// To enable Runtime Culture change this delegate is used.
    /// </summary>
    public delegate void CultureChanged();
}
