namespace Intuit.Platform.Client.Core.IDS
{    
    using Intuit.Platform.Client.Core;
    
    using System.Collections.Generic;
    
    using Intuit.Sb.Cdm;

    /// <summary>
    /// Update always throws NotSupportedException. Add, delete, list, look-up and query all go
    /// through the IDSBaseService helpers with IDSResource.Class.
    /// </summary>
    public class ClassService : IDSBaseService
    {
        #region Class methods
        /// <summary>
        /// Creates a new class
        /// </summary>
        /// <param name="newClass">New class object</param>
        /// <returns>class object on beyond. Else exception</returns>
        public Intuit.Sb.Cdm.Class AddClass(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Class newClass)
        {            
            // The caller's own instance is returned once AddResource completes. Any exception from
            // AddResource propagates and nothing is returned.
            AddResource(context, realmId, newClass, IDSResource.Class);
            return newClass;
        }

        /// <summary>
        /// Updates a class in beyond
        /// </summary>
        /// <returns>updated class object. Else exception</returns>
        public Intuit.Sb.Cdm.Class UpdateClass(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Class classToUpdate)
        {
            // Classes cannot be updated
            throw new System.NotSupportedException("Not Supported");
        }

        /// <summary>
        /// Deletes a class
        /// </summary>
        /// <param name="classToDelete"> a class object that is to be deleted</param>
        public void DeleteClass(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.Class classToDelete)
        {
            DeleteResource(context, realmId, classToDelete, IDSResource.Class);
        }


        /// <summary>
        /// Queries all the classes in Beyond
        /// </summary>
        /// <returns>List of classes</returns>
        public List<Intuit.Sb.Cdm.Class> FindAll(PlatformSessionContext context, string realmId)
        {
            Intuit.Sb.Cdm.Classes classes = (Intuit.Sb.Cdm.Classes)FindAll(context, realmId, IDSResource.Class);

            // A null response or a null Class array yields an empty list, so FindAll never returns
            // null.
            if ((classes != null) && (classes.Class != null))
            {
                // The array is copied into a new List, so changes to the returned list leave the
                // response array untouched.
                return new List<Intuit.Sb.Cdm.Class>(classes.Class);
            }
            else
            {
                return new List<Intuit.Sb.Cdm.Class>();
            }
        }

        /// <summary>
        /// Queries a class given the id
        /// </summary>
        /// <param name="classIdToFind">class id</param>
        /// <returns>class object where id = classIdToFind</returns>
        public Intuit.Sb.Cdm.Class FindById(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.IdType classIdToFind)
        {
            Intuit.Sb.Cdm.Classes classes = (Intuit.Sb.Cdm.Classes)FindById(context, realmId, classIdToFind, IDSResource.Class);
            // Only the first element is returned. A missing or empty array gives null rather than
            // an exception.
            if ((classes.Class == null) || (classes.Class.Length == 0))
            {
                return null;
            }
            return classes.Class[0];
        }

        /// <summary>
        /// Queries the classes given a query
        /// </summary>
        /// <param name="context">PlatformSessionContext</param>
        /// <param name="classQuery">A query expression string. See Query Syntax for details.</param>
        /// <returns>a list of classes matching the query</returns>
        public List<Intuit.Sb.Cdm.Class> GetClasses(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.ClassQuery classQuery)
        {
            // Builds a context scoped to IDSResource.Class and this realm, then hands off to the
            // overload below.
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.Class, realmId);
            return GetClasses(context, operationContext, classQuery);
        }

        /// <summary>
        /// Queries the classes given a IDSOperationContext and a query
        /// </summary>
        public List<Intuit.Sb.Cdm.Class> GetClasses(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.ClassQuery classQuery)
        {
            Intuit.Sb.Cdm.Classes classes = (Intuit.Sb.Cdm.Classes)GetResourcesForQuery(context, operationContext, classQuery);

            // No match returns null here, not the empty list FindAll gives, so callers must check
            // for null.
            if ((classes.Class == null) || (classes.Class.Length == 0))
            {
                return null;
            }
            return new List<Intuit.Sb.Cdm.Class>(classes.Class);
        }

        #endregion
    }
}
