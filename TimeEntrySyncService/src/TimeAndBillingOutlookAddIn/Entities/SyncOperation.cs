namespace TimeAndBillingOutlookAddIn.Entities
{
    /// <summary>
    /// What happened to a synced item.
    /// </summary>
    public enum SyncOperation
    {
        Add,
        Update,
        Delete
    }
}
