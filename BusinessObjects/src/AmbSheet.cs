/*
 * Maps a sheet row, identified by AmbSheetId and carrying a number, and reaches three kinds of
 * letters through it. Each letter property runs a new query through the system service on every
 * read, filtered by this sheet's id. HasLetters therefore issues up to three queries and stops at
 * the first kind that has any rows. FindById and Save also go straight to the service instead of
 * the small cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace BusinessObjects {
	[DBDescriptorAttribute(TableName="AmbSheet")]
	public class AmbSheet : BusinessObject	{
	    [DBDescriptorAttribute(IsIdentity = true)]
		public int AmbSheetId { get; set; }

        [DBDescriptorAttribute]
	    public int AmbNumber { get; set; }
		
		public IEnumerable<LetterThree> GetLettersThree {
			get {
				Constraint c = new Constraint(new Expression("AmbSheetId", "=", AmbSheetId));
				return SystemService.ServiceFactory.Instance.SystemService.Find<LetterThree>(c);
			}
		}

		public IEnumerable<LetterMDD> LettersMDD {
			get {
				Constraint c = new Constraint(new Expression("AmbSheetId", "=", AmbSheetId));
				return SystemService.ServiceFactory.Instance.SystemService.Find<LetterMDD>(c);
			}
		}

		public IEnumerable<LetterDental> LettersDental {
			get {
				Constraint c = new Constraint(new Expression("AmbSheetId", "=", AmbSheetId));
				return SystemService.ServiceFactory.Instance.SystemService.Find<LetterDental>(c);
			}
		}

		public bool HasLetters {
			get {
				return (GetLettersThree.Count() > 0) || (LettersMDD.Count() > 0) || (LettersDental.Count() > 0);
			}
		}


		/// <summary>
		/// Returns null unless exactly one row matches, so zero matches and several matches both
		/// give null.
		/// </summary>
		public static AmbSheet FindById(int ambSheetId) {

			Constraint c = new Constraint(new Expression("AmbSheetId", "=", ambSheetId));
			List<AmbSheet> result = SystemService.ServiceFactory.Instance.SystemService.Find<AmbSheet>(c);

			if(result.Count == 1) {
				return result[0];
			}

            return null;
		}
		
		/// <summary>
		/// An id of zero or less marks an unsaved sheet, which is added and takes the id the
		/// service returns. Otherwise the row with this id is updated.
		/// </summary>
		public void Save() {
			if(AmbSheetId <= 0) {
				AmbSheetId = SystemService.ServiceFactory.Instance.SystemService.Add((object)this);
				return;
			}

			Constraint c = new Constraint(new Expression("AmbSheetId", "=", AmbSheetId));
			SystemService.ServiceFactory.Instance.SystemService.Update((object)this, c);
		}
	}


}
