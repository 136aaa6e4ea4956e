/*
 * Runs the client data services for customers, vendors, checks, sales orders, classes, employees,
 * journal entries, BOM components and four reports against the StandIn server, using a
 * PlatformSessionContext from StandIn.Session. Each call takes the session and a realm string, and
 * each test uses its own realm so its records don't mix with another test's. For each entity the
 * test adds records, reads them back by query, FindById or FindAll, updates them where the service
 * supports it, deletes them and checks they are gone; updates on checks, sales orders, classes and
 * journal entries throw NotSupportedException, and BOM components can only be read. Further tests
 * cover filtering granted databases by name, null for a query with no match, error responses
 * becoming exceptions, and refusal of a forged token.
 */
using System;
using System.Linq;
using System.Net;
using Intuit.Platform.Client.Core;
using Intuit.Platform.Client.Core.IDS;
using Intuit.Platform.Client.OAuth;
using Intuit.Sb.Cdm;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("StandIn")]
    public class DataServiceTests
    {
        /// <summary>
        /// Created with each test class instance, so every test gets a new session signed with the
        /// tokens that StandIn.SignIn saved last.
        /// </summary>
        private readonly PlatformSessionContext context = StandIn.Session();

        /// <summary>
        /// Matches customers whose name starts with the text; ItemElementName tells XmlSerializer
        /// which choice element Item fills.
        /// </summary>
        private static CustomerQuery NameStarts(string text)
        {
            return new CustomerQuery { Item = text, ItemElementName = ItemChoiceType4.FirstLastStart };
        }

        [Fact]
        public void CustomersAreAddedFoundQueriedUpdatedAndDeleted()
        {
            CustomerService service = new CustomerService();
            service.AddCustomer(context, "customers", new Customer { Name = "Alder Homes" });
            service.AddCustomer(context, "customers", new Customer { Name = "Birch Bakery" });

            // Bir matches only Birch Bakery, so Single fails if the prefix filter lets Alder Homes
            // through.
            Customer birch = service.GetCustomers(context, "customers", NameStarts("Bir")).Single();
            Assert.Equal("Birch Bakery", service.FindById(context, "customers", birch.Id).Name);
            birch.Name = "Birch Bread";
            service.UpdateCustomer(context, "customers", birch);
            // This overload names the customer resource through an explicit IDSOperationContext
            // and must find Alder just as the realm-string form does.
            service.DeleteCustomer(context, "customers", service.GetCustomers(context, new IDSOperationContext(IDSResource.customer, "customers"), NameStarts("Ald")).Single());

            // After Birch is renamed and Alder deleted, the realm holds only Birch Bread.
            Assert.Equal(new[] { "Birch Bread" }, service.FindAll(context, "customers").Select(c => c.Name));
        }

        [Fact]
        public void VendorsAreAddedUpdatedAndDeleted()
        {
            VendorService service = new VendorService();
            service.AddVendor(context, "vendors", new Vendor { Name = "Cedar Supply" });
            // An empty VendorQuery is used; Cedar is the only vendor in the realm, so Single
            // returns it.
            Vendor cedar = service.GetVendors(context, "vendors", new VendorQuery()).Single();
            cedar.Name = "Cedar Supplies";
            service.UpdateVendor(context, "vendors", cedar);
            Assert.Equal("Cedar Supplies", service.FindById(context, "vendors", cedar.Id).Name);

            service.DeleteVendor(context, "vendors", cedar);

            Assert.Empty(service.FindAll(context, "vendors"));
        }

        [Fact]
        public void ChecksAreAddedFoundAndDeletedButNotUpdated()
        {
            CheckService service = new CheckService();
            service.AddCheck(context, "checks", new Check());
            Check check = service.GetChecks(context, "checks", new CheckQuery()).Single();
            Assert.NotNull(service.FindById(context, "checks", check.Id));
            // Checks can be added, read and deleted, but UpdateCheck must throw
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => service.UpdateCheck(context, "checks", check));

            service.DeleteCheck(context, "checks", check);

            Assert.Empty(service.FindAll(context, "checks"));
        }

        [Fact]
        public void SalesOrdersAreAddedFoundAndDeletedButNotUpdated()
        {
            SalesOrderService service = new SalesOrderService();
            service.AddSalesOrder(context, "orders", new SalesOrder());
            SalesOrder order = service.FindAll(context, "orders").Single();
            // This only checks that the query returns something; FindAll above has already pinned
            // the single order.
            Assert.NotNull(service.GetSalesOrders(context, "orders", new SalesOrderQuery()));
            Assert.Throws<NotSupportedException>(() => service.UpdateSalesOrder(context, "orders", order));

            service.DeleteSalesOrder(context, "orders", order);

            // Once the order is deleted, FindById gives null rather than throwing.
            Assert.Null(service.FindById(context, "orders", order.Id));
        }

        [Fact]
        public void ClassesAreAddedFoundAndDeletedButNotUpdated()
        {
            ClassService service = new ClassService();
            service.AddClass(context, "classes", new Class());
            Class added = service.GetClasses(context, "classes", new ClassQuery()).Single();
            Assert.Throws<NotSupportedException>(() => service.UpdateClass(context, "classes", added));

            service.DeleteClass(context, "classes", service.FindById(context, "classes", added.Id));

            // With no classes left the query gives null, not an empty list, as
            // AQueryWithNoMatchGivesNull also expects for customers.
            Assert.Null(service.GetClasses(context, "classes", new ClassQuery()));
        }

        [Fact]
        public void EmployeesAreAddedUpdatedAndDeleted()
        {
            EmployeeService service = new EmployeeService();
            service.AddEmployee(context, "employees", new Employee { Name = "Dana" });
            Employee dana = service.GetEmployees(context, "employees", new EmployeeQuery()).Single();
            dana.Name = "Dana Fir";
            service.UpdateEmployee(context, "employees", dana);
            Assert.Equal("Dana Fir", service.FindAll(context, "employees").Single().Name);

            service.DeleteEmployee(context, "employees", dana);

            Assert.Null(service.FindById(context, "employees", dana.Id));
        }

        [Fact]
        public void JournalEntriesAreAddedFoundAndDeletedButNotUpdated()
        {
            JournalEntryService service = new JournalEntryService();
            service.AddJournalEntry(context, "journal", new JournalEntry());
            JournalEntry entry = service.GetJournalEntries(context, "journal", new JournalEntryQuery()).Single();
            Assert.Throws<NotSupportedException>(() => service.UpdateJournalEntry(context, "journal", entry));

            service.DeleteJournalEntry(context, "journal", service.FindById(context, "journal", entry.Id));

            Assert.Empty(service.FindAll(context, "journal"));
        }

        [Fact]
        public void BomComponentsAreOnlyRead()
        {
            BOMComponentService service = new BOMComponentService();
            // Realm 100001 already holds BOM components in the server's data file; the test adds
            // none and expects two.
            BOMComponent first = service.FindAll(context, "100001").First();

            // The Value strings of the ids are compared, so the assert does not depend on equality
            // between IdType objects.
            Assert.Equal(first.Id.Value, service.FindById(context, "100001", first.Id).Id.Value);
            Assert.Equal(2, service.GetBOMComponents(context, "100001", new BOMComponentQuery()).Count);
            // This service only reads, so an add must throw NotSupportedException.
            Assert.Throws<NotSupportedException>(() => service.AddBOMComponent(context, "100001", new BOMComponent()));
        }

        [Fact]
        public void ReportsListTheRealmsCustomers()
        {
            new CustomerService().AddCustomer(context, "reports", new Customer { Name = "Elm Cafe" });
            IDSOperationContext byQuery = new IDSOperationContext(IDSResource.customerswhooweme, "reports");

            // Each of the four report services is called in both forms, realm string only and
            // explicit IDSOperationContext with an empty report request, giving eight reports.
            // Each must hold one row with one cell naming the only customer added.
            Report[] reports =
            {
                new CustomersWhoOweMeService().GetReport(context, "reports"),
                new CustomersWhoOweMeService().GetReport(context, byQuery, new ReportCustomersWhoOweMe()),
                new SalesSummaryService().GetReport(context, "reports"),
                new SalesSummaryService().GetReport(context, new IDSOperationContext(IDSResource.salessummary, "reports"), new ReportSalesSummary()),
                new IncomeBreakdownService().GetReport(context, "reports"),
                new IncomeBreakdownService().GetReport(context, new IDSOperationContext(IDSResource.incomebreakdown, "reports"), new ReportIncomeBreakdown()),
                new TopCustomersBySalesService().GetReport(context, "reports"),
                new TopCustomersBySalesService().GetReport(context, new IDSOperationContext(IDSResource.topcustomersbysales, "reports"), new ReportTopCustomersBySales()),
            };

            Assert.All(reports, report => Assert.Equal("Elm Cafe", report.Rows.Single().Single().Value));
        }

        [Fact]
        public void GrantedDatabasesAreFilteredByName()
        {
            // The filter keeps databases whose name contains Time; the expected pair has Time both
            // as its first word and in the middle, and comes back in that order.
            var granted = context.GetGrantedDBs(PlatformSessionContext.GetNameMustContainFilter("Time"), false, null, false, true);

            Assert.Equal(new[] { "Acme Time Tracker", "Time and Billing Demo" }, granted.Select(db => db.Name));
        }

        [Fact]
        public void AQueryWithNoMatchGivesNull()
        {
            // The nomatch realm has no customer starting with Zz, and the service gives null
            // rather than an empty list.
            Assert.Null(new CustomerService().GetCustomers(context, "nomatch", NameStarts("Zz")));
        }

        [Fact]
        public void AnErrorResponseBecomesAnExceptionWithTheServersMessage()
        {
            // The errors realm has no customer 999; the server's error reply must come back as
            // InvalidOperationException whose message carries that id.
            Customer unknown = new Customer { Id = new IdType { Value = "999" }, Name = "Nobody" };

            Exception error = Assert.Throws<InvalidOperationException>(() => new CustomerService().DeleteCustomer(context, "errors", unknown));

            Assert.Contains("999", error.Message);
        }

        [Fact]
        public void ARequestWithoutAnIssuedAccessTokenIsRefused()
        {
            // A key store with an access token the server never issued: the request is signed but
            // refused, and the WebException message names the forged token.
            PlatformSessionContext stranger = new PlatformSessionContext
            {
                RequestAuthorizer = new OAuthConnector(new ProductionWorkplaceOAuthUrls(), new SimpleKeyStore { ConsumerKey = "k", ConsumerSecret = "s", AccessToken = "forged", AccessTokenSecret = "x" })
            };

            WebException refused = Assert.Throws<WebException>(() => new CustomerService().FindAll(stranger, "customers"));

            Assert.Contains("forged", refused.Message);
        }
    }
}
