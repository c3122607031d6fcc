/*
 * Maps diagnoses, each with a name, a deleted flag and a tooth status string, and reads them
 * through the small cache. Its FindAllConstraint and OrderByString ask the cache for rows where
 * Deleted is false, ordered by DiagnoseName. The file also declares a SaveCompleted extension on
 * ICacheable that does nothing.
 */
using System.Collections.Generic;
using SystemService;
using Common;

namespace BusinessObjects {
	[DBDescriptorAttribute(TableName="Diagnoses")]
	public class Diagnose : BusinessObject, ICacheable {
        private int diagnoseId;
		[DBDescriptorAttribute(Field="DiagnoseId", MustInsert=false)]
		public int DiagnoseId {
			get { return diagnoseId; }
			set { diagnoseId= value; }
		}
		
		string name;
		[DBDescriptorAttribute(Field = "DiagnoseName")]
		public string Name {
			get { return name; }
			set { name = value; }
		}

	    bool deleted;
	    [DBDescriptorAttribute]
	    public bool Deleted {
	        get { return deleted; }
            set { deleted = value; }
	    }

        [DBDescriptorAttribute]
	    public string ToothStatusString { get; set; }
		
		public override string ToString() {
			return name;
		}

        public static IEnumerable<Diagnose> GetAllDiagnoses() {
            return SmallCacheHolder.Instance.FindAll<Diagnose>();
        }

        public static Diagnose FindById(int id) {
            return SmallCacheHolder.Instance.FindById<Diagnose>(id);
        }

        public string IdentityField {
            get { return "DiagnoseId"; }
        }
		
		public int Identity {
			get { return DiagnoseId; }
			set { DiagnoseId = value; }
		}
		
		public Constraint FindAllConstraint {
            get {
                return new Constraint(new Expression("Deleted", "=", false));
            }
		}
		
		public string OrderByString {
			get { return "DiagnoseName"; }
		}
		
		/// <summary>
		/// An explicit implementation, reachable only through an ICacheable reference.
		/// </summary>
		void ICacheable.SaveCompleted(ISystemService service) {
		}
	}

    /// <summary>
    /// A call on a reference typed as ICacheable binds to the interface member. This extension
    /// binds only where the static type exposes no SaveCompleted, such as Diagnose with its
    /// explicit implementation, and then it does nothing.
    /// </summary>
    public static class CacheableExtensions {
        public static void SaveCompleted(this ICacheable item, ISystemService service) {}
    }
}
