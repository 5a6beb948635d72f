namespace Reports
{
    /// <summary>
    /// Outcome of ImpactPackageLoader.LoadArchive (its Status).
    /// </summary>
    public enum ResultCode
    {
        Ok,
        Warning,
        Failed,
        Cancelled
    }
}
