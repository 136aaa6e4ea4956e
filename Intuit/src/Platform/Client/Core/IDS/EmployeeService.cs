namespace Intuit.Platform.Client.Core.IDS
{
    using Intuit.Platform.Client.Core;
    
    using System.Collections.Generic;
    
    using Intuit.Sb.Cdm;

    /// <summary>
    /// Unlike classes, employees support every operation, update included. Each one goes through
    /// IDSBaseService with IDSResource.employee.
    /// </summary>
    public class EmployeeService : IDSBaseService
    {
        #region Employee methods
        /// <summary>
        /// Creates a new employee
        /// </summary>
        /// <param name="newEmployee">New employee object</param>
        /// <returns>employee object on beyond. Else exception</returns>
        public Intuit.Sb.Cdm.Employee AddEmployee(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Employee newEmployee)
        {            
            // The caller's own instance is returned after AddResource; a failure surfaces as an
            // exception and nothing is returned.
            AddResource(context, realmId, newEmployee, IDSResource.employee);
            return newEmployee;
        }

        /// <summary>
        /// Updates an employee in beyond
        /// </summary>
        /// <returns>updated employee object. Else exception</returns>
        public Intuit.Sb.Cdm.Employee UpdateEmployee(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Employee employeeToUpdate)
        {
            // The same instance comes back once UpdateResource completes. This method makes no
            // copy and does no re-read.
            UpdateResource(context, realmId, employeeToUpdate, IDSResource.employee);
            return employeeToUpdate;
        }

        /// <summary>
        /// Deletes an employee
        /// </summary>
        /// <param name="employeeToDelete"> a employee object that is to be deleted</param>
        public void DeleteEmployee(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Employee employeeToDelete)
        {
            DeleteResource(context, realmId, employeeToDelete, IDSResource.employee);
        }


        /// <summary>
        /// Queries all the employees in Beyond
        /// </summary>
        /// <returns>List of employees</returns>
        public List<Intuit.Sb.Cdm.Employee> FindAll(PlatformSessionContext context, string realmId)
        {
            Intuit.Sb.Cdm.Employees employees = (Intuit.Sb.Cdm.Employees)FindAll(context, realmId, IDSResource.employee);

            // A null response or a null Employee array becomes an empty list, so FindAll never
            // returns null.
            if ((employees != null) && (employees.Employee != null))
            {
                // The list is a copy, so edits to it do not reach the response array.
                return new List<Intuit.Sb.Cdm.Employee>(employees.Employee);
            }
            else
            {
                return new List<Intuit.Sb.Cdm.Employee>();
            }
        }

        /// <summary>
        /// Queries an employee given the id
        /// </summary>
        /// <param name="employeeIdToFind">employee id</param>
        /// <returns>employee object where id = employeeIdToFind</returns>
        public Intuit.Sb.Cdm.Employee FindById(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.IdType employeeIdToFind)
        {
            Intuit.Sb.Cdm.Employees employees = (Intuit.Sb.Cdm.Employees)FindById(context, realmId, employeeIdToFind, IDSResource.employee);
            // Only the first employee is returned. A missing or empty array gives null.
            if ((employees.Employee == null) || (employees.Employee.Length == 0))
            {
                return null;
            }
            return employees.Employee[0];
        }

        /// <summary>
        /// Queries the employees given a query
        /// </summary>
        /// <param name="context">PlatformSessionContext</param>
        /// <param name="employeeQuery">A query expression string. See Query Syntax for details.</param>
        /// <returns>a list of employees matching the query</returns>
        public List<Intuit.Sb.Cdm.Employee> GetEmployees(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.EmployeeQuery employeeQuery)
        {
            // The context pins IDSResource.employee and the realm before the query runs through
            // the overload below.
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.employee, realmId);
            return GetEmployees(context, operationContext, employeeQuery);
        }
        /// <summary>
        /// Queries the employees given a IDSOperationContext and a query
        /// </summary>
        public List<Intuit.Sb.Cdm.Employee> GetEmployees(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.EmployeeQuery employeeQuery)
        {
            Intuit.Sb.Cdm.Employees employees = (Intuit.Sb.Cdm.Employees)GetResourcesForQuery(context, operationContext, employeeQuery);

            // No match returns null rather than an empty list, so callers cannot iterate the
            // result unchecked.
            if ((employees.Employee == null) || (employees.Employee.Length == 0))
            {
                return null;
            }
            return new List<Intuit.Sb.Cdm.Employee>(employees.Employee);
        }

        #endregion
    }
}
