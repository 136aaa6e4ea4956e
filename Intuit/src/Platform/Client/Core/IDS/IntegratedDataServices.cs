/*
 * Gives typed access to the Integrated Data Services resources for checks, sales orders, customers
 * and vendors, plus three report services, on top of the operations inherited from IDSBaseService.
 * Each entity method passes an IDSResource value to pick the resource, casts the untyped result to
 * its plural wrapper type (Checks, SalesOrders, Customers, Vendors), and copies the wrapper's
 * array into a new List. Query overloads that take a realmId build an IDSOperationContext and hand
 * it to the overload that takes one, so both paths share the same result handling. Empty results
 * are treated differently by method: FindAll gives an empty list, while FindById and the query
 * methods give null.
 */
namespace Intuit.Platform.Client.Core.IDS
{
    using System;
    using System.Collections.Generic;
    using Intuit.Platform.Client.Core;
    using Intuit.Sb.Cdm; 

    /// <summary>
    /// Check service: add, delete, list, fetch by id and query are passed on to the base class;
    /// update is refused.
    /// </summary>
    public class CheckService : IDSBaseService
    {

        /// <summary>
        /// Returns the same instance it was given, not a new object, so the caller's reference and
        /// the return value are one object.
        /// </summary>
        public Check AddCheck(PlatformSessionContext context, string realmId, Check newCheck)
        {
            this.AddResource(context, realmId, newCheck, IDSResource.check);
            return newCheck;
        }

        public Intuit.Sb.Cdm.Check UpdateCheck(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Check checkToUpdate)
        {

            // Check updates are rejected outright, so callers must handle NotSupportedException
            // instead of expecting a round trip to the service.
            throw new NotSupportedException("Not Supported");

        }

        public void DeleteCheck(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Check checkToDelete)
        {
            this.DeleteResource(context, realmId, checkToDelete, IDSResource.check);
        }

        /// <summary>
        /// The explicit cast to Checks throws InvalidCastException if the base call yields any
        /// other type; a null result passes the cast unchanged.
        /// </summary>
        public List<Check> FindAll(PlatformSessionContext context, string realmId)
        {
            Checks resources = (Checks)this.FindAll(context, realmId, IDSResource.check);
            // Both the wrapper and its array are checked, so a null response and a response with
            // no Check array each end in an empty list, never null.
            if (resources != null && resources.Check != null) {
                return new List<Check>(resources.Check);
            }
            else
            {
                return new List<Check>();
            }
        }

        public Check FindById(PlatformSessionContext context, string realmId, IdType checkIdToFind)
        {
            Checks resources = (Checks)this.FindById(context, realmId, checkIdToFind, IDSResource.check);
            // Only the first element is returned; for example, an array of two checks yields the
            // one at index 0 and the second is dropped.
            if (resources.Check != null && resources.Check.Length > 0)
            {
                return resources.Check[0];
            }
            else
            {
                return null;
            }
        }

        public List<Check> GetChecks(PlatformSessionContext context, string realmId, CheckQuery checkQuery)
        {
            // The operation context ties the check resource to the realm, so callers who only know
            // the realm get the same query path as callers who build their own context.
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.check, realmId);

            return GetChecks(context, operationContext, checkQuery);
            
        }

        public List<Check> GetChecks(PlatformSessionContext context, IDSOperationContext operationContext, CheckQuery checkQuery)
        {
            Checks resources = (Checks)this.GetResourcesForQuery(context, operationContext, checkQuery);
            
            // An array of length 0 and a missing array both yield null here, unlike FindAll, which
            // yields an empty list; callers must test for null before iterating.
            if (resources.Check != null && resources.Check.Length > 0)
            {
                return new List<Check>(resources.Check);
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Report service with no add, update or delete; both overloads cast whatever the query returns
    /// to Report.
    /// </summary>
    public class CustomersWhoOweMeService : IDSBaseService
    {
        /// <summary>
        /// The report request object is passed as the query, so its settings travel with the
        /// caller-supplied operation context.
        /// </summary>
        public Report GetReport(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.ReportCustomersWhoOweMe customerOweMe)
        {
           return (Report) this.GetResourcesForQuery(context, operationContext, customerOweMe);
        }

        /// <summary>
        /// Without a request object, only the report resource and realm are passed, using the base
        /// overload keyed by IDSResource.
        /// </summary>
        public Intuit.Sb.Cdm.Report GetReport(PlatformSessionContext context, string realmId)
        {
            return (Report) this.GetResourcesForQuery(context, IDSResource.customerswhooweme, realmId);
        }
    }
    /// <summary>
    /// Sales order service, built the same way as the check service, with the salesorder resource
    /// value in every call.
    /// </summary>
    public class SalesOrderService : IDSBaseService
    {

        public SalesOrder AddSalesOrder(PlatformSessionContext context, string realmId, SalesOrder newSalesOrder)
        {
            this.AddResource(context, realmId, newSalesOrder, IDSResource.salesorder);
            return newSalesOrder;
        }

        public Intuit.Sb.Cdm.SalesOrder UpdateSalesOrder(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.SalesOrder salesOrderToUpdate)
        {

            // Sales order updates are refused just as check updates are, by throwing
            // NotSupportedException.
            throw new NotSupportedException("Not Supported");

        }

        public void DeleteSalesOrder(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.SalesOrder salesOrderToDelete)
        {
            this.DeleteResource(context, realmId, salesOrderToDelete, IDSResource.salesorder);
        }

        public List<SalesOrder> FindAll(PlatformSessionContext context, string realmId)
        {
            SalesOrders resources = (SalesOrders)this.FindAll(context, realmId, IDSResource.salesorder);
            // A null wrapper or a missing SalesOrder array both give an empty list, so the caller
            // can iterate without a null test.
            if (resources != null && resources.SalesOrder != null) {
                return new List<SalesOrder>(resources.SalesOrder);
            }
            else
            {
                return new List<SalesOrder>();
            }
        }

        public SalesOrder FindById(PlatformSessionContext context, string realmId, IdType salesOrderIdToFind)
        {
            SalesOrders resources = (SalesOrders)this.FindById(context, realmId, salesOrderIdToFind, IDSResource.salesorder);
            // Only a non-empty array gives a result, and only its first element is returned;
            // otherwise null.
            if (resources.SalesOrder != null && resources.SalesOrder.Length > 0)
            {
                return resources.SalesOrder[0];
            }
            else
            {
                return null;
            }
        }

        public List<SalesOrder> GetSalesOrders(PlatformSessionContext context, string realmId, SalesOrderQuery salesOrderQuery)
        {
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.salesorder, realmId);

            return GetSalesOrders(context, operationContext, salesOrderQuery);
            
        }

        public List<SalesOrder> GetSalesOrders(PlatformSessionContext context, IDSOperationContext operationContext, SalesOrderQuery salesOrderQuery)
        {
            SalesOrders resources = (SalesOrders)this.GetResourcesForQuery(context, operationContext, salesOrderQuery);
            
            // No matches give null, not an empty list; this differs from FindAll on the same
            // service.
            if (resources.SalesOrder != null && resources.SalesOrder.Length > 0)
            {
                return new List<SalesOrder>(resources.SalesOrder);
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Sales summary report service, with the same two overloads as the customers-who-owe-me
    /// service but keyed by the salessummary resource.
    /// </summary>
    public class SalesSummaryService : IDSBaseService
    {
        public Report GetReport(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.ReportSalesSummary salesSummary)
        {
           return (Report) this.GetResourcesForQuery(context, operationContext, salesSummary);
        }

        public Intuit.Sb.Cdm.Report GetReport(PlatformSessionContext context, string realmId)
        {
            return (Report) this.GetResourcesForQuery(context, IDSResource.salessummary, realmId);
        }
    }

    /// <summary>
    /// Income breakdown report service; the realm-only overload uses the incomebreakdown resource
    /// value.
    /// </summary>
    public class IncomeBreakdownService : IDSBaseService
    {
        public Report GetReport(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.ReportIncomeBreakdown incomeBreakDown)
        {
           return (Report) this.GetResourcesForQuery(context, operationContext, incomeBreakDown);
        }

        public Intuit.Sb.Cdm.Report GetReport(PlatformSessionContext context, string realmId)
        {
            return (Report) this.GetResourcesForQuery(context, IDSResource.incomebreakdown, realmId);
        }

    }
    /// <summary>
    /// Customer service: unlike checks and sales orders, it supports update through the base class.
    /// </summary>
    public class CustomerService : IDSBaseService
    {
       public Customer AddCustomer(PlatformSessionContext context, string realmId, Customer newCustomer)
        {
            this.AddResource(context, realmId, newCustomer, IDSResource.customer); 
            return newCustomer;
       }
       
       /// <summary>
       /// Passes the customer to UpdateResource and then returns that same instance rather than a
       /// newly built object.
       /// </summary>
       public Customer UpdateCustomer(PlatformSessionContext context, string realmId, Customer customerToUpdate)
        {
            this.UpdateResource(context, realmId, customerToUpdate, IDSResource.customer);
            return customerToUpdate;
       }
       
       public void DeleteCustomer(PlatformSessionContext context, string realmId, Customer customerToDelete)
        {
            this.DeleteResource(context, realmId, customerToDelete, IDSResource.customer);
       }
       
       public List<Customer> FindAll(PlatformSessionContext context, string realmId)
        {
            Customers resources = (Customers) this.FindAll(context, realmId, IDSResource.customer);
            // An empty list comes back both when the call gives null and when the wrapper has no
            // Customer array.
            if (resources != null && resources.Customer != null) {
                return new List<Customer>(resources.Customer);
            } else {
                return new List<Customer>();
            }
       }
       
       public Customer FindById(PlatformSessionContext context, string realmId, IdType customerIdToFind)
        {
            Customers resources = (Customers) this.FindById(context, realmId, customerIdToFind, IDSResource.customer);
            // Returns the first customer of a non-empty array, or null when the array is missing
            // or has length 0.
            if (resources.Customer != null && resources.Customer.Length>0) {
                return resources.Customer[0];
            } else {
                return null;
            }
       }

        public List<Customer> GetCustomers(PlatformSessionContext context, string realmId, CustomerQuery customerQuery)
        {
            // Builds a customer-resource context for the realm and delegates, so both query
            // overloads end in the same null-or-list handling.
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.customer, realmId);

            return GetCustomers(context, operationContext, customerQuery);
            
        }

        public List<Customer> GetCustomers(PlatformSessionContext context, IDSOperationContext operationContext, CustomerQuery customerQuery)
        {
            Customers resources = (Customers)this.GetResourcesForQuery(context, operationContext, customerQuery);
            
            // An empty or missing array gives null here, while FindAll gives an empty list.
            if (resources.Customer != null && resources.Customer.Length > 0)
            {
                return new List<Customer>(resources.Customer);
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Vendor service, matching the customer service in full, update included, but keyed by the
    /// vendor resource value.
    /// </summary>
    public class VendorService : IDSBaseService
    {
       public Vendor AddVendor(PlatformSessionContext context, string realmId, Vendor newVendor)
        {
            this.AddResource(context, realmId, newVendor, IDSResource.vendor); 
            return newVendor;
       }
       
       /// <summary>
       /// Returns the vendor passed in after the base update call, the same instance the caller
       /// already holds.
       /// </summary>
       public Vendor UpdateVendor(PlatformSessionContext context, string realmId, Vendor vendorToUpdate)
        {
            this.UpdateResource(context, realmId, vendorToUpdate, IDSResource.vendor);
            return vendorToUpdate;
       }
       
       public void DeleteVendor(PlatformSessionContext context, string realmId, Vendor vendorToDelete)
        {
            this.DeleteResource(context, realmId, vendorToDelete, IDSResource.vendor);
       }
       
       public List<Vendor> FindAll(PlatformSessionContext context, string realmId)
        {
            Vendors resources = (Vendors) this.FindAll(context, realmId, IDSResource.vendor);
            // A null wrapper and a null Vendor array are both mapped to an empty list.
            if (resources != null && resources.Vendor != null) {
                return new List<Vendor>(resources.Vendor);
            } else {
                return new List<Vendor>();
            }
       }
       
       public Vendor FindById(PlatformSessionContext context, string realmId, IdType vendorIdToFind)
        {
            Vendors resources = (Vendors) this.FindById(context, realmId, vendorIdToFind, IDSResource.vendor);
            // Only index 0 of a non-empty array is returned; any further vendors in the response
            // are ignored.
            if (resources.Vendor != null && resources.Vendor.Length>0) {
                return resources.Vendor[0];
            } else {
                return null;
            }
       }

        public List<Vendor> GetVendors(PlatformSessionContext context, string realmId, VendorQuery vendorQuery)
        {
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.vendor, realmId);

            return GetVendors(context, operationContext, vendorQuery);
            
        }

        public List<Vendor> GetVendors(PlatformSessionContext context, IDSOperationContext operationContext, VendorQuery vendorQuery)
        {
            Vendors resources = (Vendors)this.GetResourcesForQuery(context, operationContext, vendorQuery);
            
            // No matching vendors give null rather than an empty list, so callers must check
            // before iterating.
            if (resources.Vendor != null && resources.Vendor.Length > 0)
            {
                return new List<Vendor>(resources.Vendor);
            }
            else
            {
                return null;
            }
        }
    }
}
