namespace Intuit.Platform.Client.Core.IDS
{
    using Intuit.Platform.Client.Core;    
    using Intuit.Sb.Cdm;

    /// <summary>
    /// Both overloads cast the result straight to Report, so a response of any other type raises
    /// InvalidCastException and a null response is returned as null.
    /// </summary>
    public class TopCustomersBySalesService : IDSBaseService
    {
        #region Top Customers By Sales report Methods

        /// <summary>
        /// Gets a top customer by sales report given an ReportTopCustomersBySales object
        /// </summary>
        public Intuit.Sb.Cdm.Report GetReport(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.ReportTopCustomersBySales topCustomerSale)
        {
            return (Intuit.Sb.Cdm.Report)GetResourcesForQuery(context, operationContext , topCustomerSale);
        }

        /// <summary>
        /// Queries Top Customers by sales report given a PlatformSessionContext and realmId
        /// </summary>
        /// <param name="realmId">The companyId in quickbooks online</param>
        public Intuit.Sb.Cdm.Report GetReport(PlatformSessionContext context, string realmId)
        {
            // This overload needs no query object; IDSResource.topcustomersbysales alone picks the
            // report for the realm.
            return (Intuit.Sb.Cdm.Report)GetResourcesForQuery(context,IDSResource.topcustomersbysales,realmId);
        }

        #endregion
    }
}
