/*
 * Maps a link between a manipulation and a dentist as a child row, saved through an ISystemService
 * that the caller passes in. ParentId and ParentField expose ManipulationId as the link to the
 * parent row. Save adds the row when the key is zero or less and otherwise updates it by key.
 */
using Common;

namespace BusinessObjects {
    [DBDescriptorAttribute(TableName="ManipulationScope")]
    public class ManipulationScope : BusinessObject, IPersistentChild {
        [DBDescriptorAttribute(IsIdentity=true)]
        public int ManipulationScopeId { get; set; }

        [DBDescriptorAttribute]
        public int ManipulationId { get; set; }

        [DBDescriptorAttribute]
        public int DentistId { get; set; }

        public int ParentId {
            get { return ManipulationId; }
            set { ManipulationId = value; }
        }

        public string ParentField {
            get { return "ManipulationId"; }
        }

        public void ValidateForSave() {}

        public void SaveCompleted() {
        }

        public string IdentityField {
            get { return "ManipulationScopeId"; }
        }

        public int Identity {
            get { return ManipulationScopeId; }
            set { ManipulationScopeId = value; }
        }

        /// <summary>
        /// Example: a new scope with key 0 is added and takes the service's id, so a second Save
        /// updates that row instead of adding another.
        /// </summary>
        public void Save(ISystemService service) {
            if(Identity <= 0) {
                Identity = service.Add(this);
                return;
            }

            service.Update(this, new Constraint(new Expression(IdentityField, "=", Identity)));
        }

        /// <summary>
        /// Deletes by key only; a scope that was never saved still sends a delete for its key.
        /// </summary>
        public void Delete(ISystemService service) {
            service.Delete(this, new Constraint(new Expression(IdentityField, "=", Identity)));
        }
    }
}
