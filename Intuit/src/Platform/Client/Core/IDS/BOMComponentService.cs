namespace Intuit.Platform.Client.Core.IDS
{    
    using Intuit.Platform.Client.Core;
    
    using System.Collections.Generic;
    
    using Intuit.Sb.Cdm;

    /// <summary>
    /// Read-only service: add, update and delete always throw NotSupportedException. Only list,
    /// look-up by id and query reach the service, all with IDSResource.bomcomponent.
    /// </summary>
    public class BOMComponentService : IDSBaseService
    {
        #region BOMComponent methods
        /// <summary>
        /// Creates a new bomComponent
        /// </summary>
        /// <param name="newBOMComponent">New bomComponent object</param>
        /// <returns>bomComponent object on beyond. Else exception</returns>
        public Intuit.Sb.Cdm.BOMComponent AddBOMComponent(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.BOMComponent newBOMComponent)
        {
            // BOMComponents cannot be added
            throw new System.NotSupportedException("Not Supported");
        }

        /// <summary>
        /// Updates a bomComponent in beyond
        /// </summary>
        /// <returns>updated bomComponent object. Else exception</returns>
        public Intuit.Sb.Cdm.BOMComponent UpdateBOMComponent(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.BOMComponent bomComponentToUpdate)
        {
            // BOMComponents cannot be updated
            throw new System.NotSupportedException("Not Supported");
        }

        /// <summary>
        /// Deletes a bomComponent
        /// </summary>
        /// <param name="bomComponentToDelete"> a bomComponent object that is to be deleted</param>
        public void DeleteBOMComponentd(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.BOMComponent bomComponentToDelete)
        {
            // BOMComponents cannot be deleted
            throw new System.NotSupportedException("Not Supported");
        }


        /// <summary>
        /// Queries all the bomComponents in Beyond
        /// </summary>
        /// <returns>List of bomComponents</returns>
        public List<Intuit.Sb.Cdm.BOMComponent> FindAll(PlatformSessionContext context, string realmId)
        {
            // The cast to BOMComponents raises InvalidCastException if the helper returns any
            // other type; a null result stays null and is handled below.
            Intuit.Sb.Cdm.BOMComponents bomComponents = (Intuit.Sb.Cdm.BOMComponents)FindAll(context, realmId, IDSResource.bomcomponent);

            // A null response or a null BOMComponent array yields an empty list, so FindAll never
            // returns null.
            if ((bomComponents != null) && (bomComponents.BOMComponent != null))
            {
                // Copying into a new List keeps later edits to the result away from the response
                // array.
                return new List<Intuit.Sb.Cdm.BOMComponent>(bomComponents.BOMComponent);
            }
            else
            {
                return new List<Intuit.Sb.Cdm.BOMComponent>();
            }
        }

        /// <summary>
        /// Queries an bomComponent given the id
        /// </summary>
        /// <param name="bomComponentIdToFind">bomComponent id</param>
        /// <returns>bomComponent object where id = bomComponentIdToFind</returns>
        public Intuit.Sb.Cdm.BOMComponent FindById(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.IdType bomComponentIdToFind)
        {
            Intuit.Sb.Cdm.BOMComponents bomComponents = (Intuit.Sb.Cdm.BOMComponents)FindById(context, realmId, bomComponentIdToFind, IDSResource.bomcomponent);
            // Only the first component is returned, even if the response holds several. A missing
            // or empty array gives null.
            if ((bomComponents.BOMComponent == null) || (bomComponents.BOMComponent.Length == 0))
            {
                return null;
            }
            return bomComponents.BOMComponent[0];
        }

        /// <summary>
        /// Queries the bomComponents given a query
        /// </summary>
        /// <param name="context">PlatformSessionContext</param>
        /// <param name="bomComponentQuery">A query expression string. See Query Syntax for details.</param>
        /// <returns>a list of bomComponents matching the query</returns>
        public List<Intuit.Sb.Cdm.BOMComponent> GetBOMComponents(PlatformSessionContext context, string realmId, Intuit.Sb.Cdm.BOMComponentQuery bomComponentQuery)
        {
            // The context carries IDSResource.bomcomponent and the realm; the query itself runs in
            // the overload below.
            IDSOperationContext operationContext = new IDSOperationContext(IDSResource.bomcomponent, realmId);
            return GetBOMComponents(context, operationContext, bomComponentQuery);
        }
        /// <summary>
        /// Queries the bomComponents given a IDSOperationContext and a query
        /// </summary>
        public List<Intuit.Sb.Cdm.BOMComponent> GetBOMComponents(PlatformSessionContext context, IDSOperationContext operationContext, Intuit.Sb.Cdm.BOMComponentQuery bomComponentQuery)
        {
            Intuit.Sb.Cdm.BOMComponents bomComponents = (Intuit.Sb.Cdm.BOMComponents)GetResourcesForQuery(context, operationContext, bomComponentQuery);

            // No match returns null, not an empty list as FindAll gives, so callers must check for
            // null before iterating.
            if ((bomComponents.BOMComponent == null) || (bomComponents.BOMComponent.Length == 0))
            {
                return null;
            }
            return new List<Intuit.Sb.Cdm.BOMComponent>(bomComponents.BOMComponent);
        }

        #endregion
    }
}
