/*
 * Keeps one running counter per dentist in the small cache and advances it. MoveToNextValue adds
 * one to CurrentValue and saves this record. It then copies the new value onto the counter of each
 * dentist paired with this one by a non-deleted AmbNumberIntegration and saves each of them, so
 * paired dentists continue one shared sequence. The ICacheable members give the cache the key
 * name, no find-all constraint and an empty sort order.
 */
using System.Linq;
using Common;
using SystemService;


namespace BusinessObjects {
	[DBDescriptorAttribute(TableName="AmbNumber")]
	public class AmbNumber : BusinessObject, ICacheable  {
        [DBDescriptorAttribute(IsIdentity = true)]
        public int AmbNumberId { get; set; }

        [DBDescriptorAttribute]
        public int DentistId { get; set; }

        [DBDescriptorAttribute]
        public int CurrentValue { get; set; }

		/// <summary>
		/// Returns the new value. Example: CurrentValue 41 becomes 42 and is saved, and then each
		/// paired dentist's counter is set to 42 too. Because this counter is saved before the
		/// partners are touched, it is already stored if a partner lookup throws.
		/// </summary>
		public int MoveToNextValue() {
			CurrentValue = CurrentValue + 1;
            SmallCacheHolder.Instance.Save(this);

            UpdateIntegratedDentistNumbers();

			return CurrentValue;
		}

        void UpdateIntegratedDentistNumbers() {
            AmbNumberIntegration[] integrations = SmallCacheHolder.Instance.FindAll<AmbNumberIntegration>().Where(integration => !integration.IsDeleted && ((integration.FirstDentistId == DentistId) || (integration.SecondDentistId == DentistId))).ToArray();
            foreach(AmbNumberIntegration integration in integrations) {
                // Picks the other side of the pair: when this dentist is FirstDentistId the
                // partner is SecondDentistId, otherwise it is FirstDentistId.
                int dentistId = integration.FirstDentistId == DentistId ? integration.SecondDentistId : integration.FirstDentistId;
                Dentist d = SmallCacheHolder.Instance.FindById<Dentist>(dentistId);
                // Assigns rather than increments, so a partner's counter takes this value whatever
                // it held before.
                d.CurrentAmbNumber.CurrentValue = CurrentValue;
                SmallCacheHolder.Instance.Save(d.CurrentAmbNumber);
            }
        }

        public string IdentityField {
            get {
                return "AmbNumberId";
            }
        }
		
		public int Identity {
			get { return AmbNumberId; }
            set { AmbNumberId = value; }
		}
		
		public Constraint FindAllConstraint {
			get { return null; }
		}
		
		public string OrderByString {
			get { return string.Empty; }
		}

        public void SaveCompleted(ISystemService service) {
		}
	}
	
}
