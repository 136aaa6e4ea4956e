namespace Intuit.Platform.Client.Core.IDS
{    
    using Intuit.Platform.Client.Core;
    
    using System.Collections.Generic;
    
    using Intuit.Sb.Cdm;

    /// <summary>
    /// Journal entries can be added, deleted, listed, looked up and queried through IDSBaseService
    /// with IDSResource.journalentry. Update always throws NotSupportedException.
    /// </summary>
    public class JournalEntryService : IDSBaseService
    {
        #region JournalEntry methods
        /// <summary>
        /// Creates a new journal entry
        /// </summary>
        /// <param name="newJournalEntry">New journalEntry object</param>
        /// <returns>journalEntry object on beyond. Else exception</returns>
        public Intuit.Sb.Cdm.JournalEntry AddJournalEntry(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.JournalEntry newJournalEntry)
        {            
            // The caller's own instance is returned after AddResource completes. An exception from
            // AddResource propagates and nothing is returned.
            AddResource(context, realmId, newJournalEntry, IDSResource.journalentry);
            return newJournalEntry;
        }

        /// <summary>
        /// Updates a journalEntry in beyond
        /// </summary>
        /// <returns>updated journalEntry object. Else exception</returns>
        public Intuit.Sb.Cdm.JournalEntry UpdateJournalEntry(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.JournalEntry journalEntryToUpdate)
        {
            // JournalEntrys cannot be updated
            throw new System.NotSupportedException("Not Supported");
        }

        /// <summary>
        /// Deletes a journalEntry
        /// </summary>
        /// <param name="journalEntryToDelete"> a journalEntry object that is to be deleted</param>
        public void DeleteJournalEntry(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.JournalEntry journalEntryToDelete)
        {
            // Unlike update, delete is passed to the service. Whatever DeleteResource throws
            // reaches the caller unchanged.
            DeleteResource(context, realmId, journalEntryToDelete, IDSResource.journalentry);
        }


        /// <summary>
        /// Queries all the journalEntrys in Beyond
        /// </summary>
        /// <returns>List of journalEntries</returns>
        public List<Intuit.Sb.Cdm.JournalEntry> FindAll(PlatformSessionContext context, string realmId)
        {
            // The cast raises InvalidCastException if the helper returns any other type; a null
            // result stays null and is handled below.
            Intuit.Sb.Cdm.JournalEntries journalEntries = (Intuit.Sb.Cdm.JournalEntries)FindAll(context, realmId, IDSResource.journalentry);

            // A null response or a null JournalEntry array becomes an empty list, so FindAll never
            // returns null.
            if ((journalEntries != null) && (journalEntries.JournalEntry != null))
            {
                // The list is a copy of the response array, not a view onto it.
                return new List<Intuit.Sb.Cdm.JournalEntry>(journalEntries.JournalEntry);
            }
            else
            {
                return new List<Intuit.Sb.Cdm.JournalEntry>();
            }
        }

        /// <summary>
        /// Queries an journalEntry given the id
        /// </summary>
        /// <param name="journalEntryIdToFind">journalEntry id</param>
        /// <returns>journalEntry object where id = journalEntryIdToFind</returns>
        public Intuit.Sb.Cdm.JournalEntry FindById(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.IdType journalEntryIdToFind)
        {
            Intuit.Sb.Cdm.JournalEntries journalEntries = (Intuit.Sb.Cdm.JournalEntries)FindById(context, realmId, journalEntryIdToFind, IDSResource.journalentry);
            // Only the first entry is returned. A missing or empty array gives null rather than an
            // exception.
            if ((journalEntries.JournalEntry == null) || (journalEntries.JournalEntry.Length == 0))
            {
                return null;
            }
            return journalEntries.JournalEntry[0];
        }
        /// <summary>
        /// Queries the journalEntries given a query
        /// </summary>
        /// <param name="context">PlatformSessionContext</param>
        /// <param name="journalEntryQuery">A query expression string. See Query Syntax for details.</param>
        /// <returns>a list of journalEntries matching the query</returns>
        public List<Intuit.Sb.Cdm.JournalEntry> GetJournalEntries(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.JournalEntryQuery journalEntryQuery)
        {
            // Scopes the operation to IDSResource.journalentry and this realm, then hands off to
            // the overload below.
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.journalentry, realmId);
            return GetJournalEntries(context, operationContext, journalEntryQuery);
        }
        /// <summary>
        /// Queries the journalEntries given a IDSOperationContext and a query
        /// </summary>
        public List<Intuit.Sb.Cdm.JournalEntry> GetJournalEntries(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.JournalEntryQuery journalEntryQuery)
        {
            Intuit.Sb.Cdm.JournalEntries journalEntries = (Intuit.Sb.Cdm.JournalEntries)GetResourcesForQuery(context, operationContext, journalEntryQuery);

            // No match returns null here rather than an empty list, so callers must null-check
            // before iterating.
            if ((journalEntries.JournalEntry == null) || (journalEntries.JournalEntry.Length == 0))
            {
                return null;
            }
            return new List<Intuit.Sb.Cdm.JournalEntry>(journalEntries.JournalEntry);
        }

        #endregion
    }
}
