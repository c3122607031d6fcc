/*
 * Extension methods turn appointment statuses, name display modes, weekdays and patient sex into
 * Bulgarian display labels. They also give each appointment status a text color, a background
 * color and a flag for whether it appears in the schedule. Each method is a switch over the enum's
 * members and throws for any value not listed, such as an integer cast to the enum that matches no
 * member.
 */
using System.Drawing;


namespace BusinessObjects {
    public static class Tools {
		public static string ToDisplayString(this AppointmentStatus status) {
			switch(status) {
			case AppointmentStatus.Cancelled:
				return "Отменено";
			case AppointmentStatus.Completed:
				return "Завършено";
			case AppointmentStatus.Confirmed:
				return "Потвърдено";
			case AppointmentStatus.Missed:
				return "Пропуснато";
			case AppointmentStatus.New:
				return "Ново";
			case AppointmentStatus.Banned:
				return "Забранено";
			default:
				throw new System.ArgumentException("status");
			}
		}
		
		/// <summary>
		/// Each label names the parts that Dentist.ToString joins for that mode. Normal is title,
		/// first name and last name, which matches ToString's default branch.
		/// </summary>
		public static string ToDisplayString(this NameDisplayMode displayMode) {
			switch(displayMode) {
			case NameDisplayMode.Normal:
				return "Нормален (титла Име Фамилия)";
			case NameDisplayMode.TitleLastName:
				return "титла Фамилия";
			case NameDisplayMode.TitleMiddleName:
				return "титла Презиме";
			case NameDisplayMode.TitleFirstNameMiddleName:
				return "титла Име Презиме";
			case NameDisplayMode.FirstName:
				return "титла Име";
			case NameDisplayMode.FirstNameSecondNameLastName:
				return "титла Име Презиме Фамилия";
			default:
				throw new System.ArgumentException("displayMode");
			}
			
		}
		
		
		public static Color GetColor(this AppointmentStatus status) {
			switch(status) {
			case AppointmentStatus.Cancelled:
				return Color.Gray;
			case AppointmentStatus.Completed:
				return Color.Green;
			case AppointmentStatus.Confirmed:
				return Color.Navy;
			case AppointmentStatus.Missed:
				return Color.Red;
			case AppointmentStatus.New:
				return Color.Black;
			case AppointmentStatus.Banned:
				return Color.Maroon;
			default:
				throw new System.ArgumentException("status");
			}
		}
		
		/// <summary>
		/// Completed and New get light tints, (200,255,200) and (200,200,200). Every other status
		/// keeps the same color that GetColor gives it.
		/// </summary>
		public static Color GetBackColor(this AppointmentStatus status) {
			switch(status) {
			case AppointmentStatus.Cancelled:
				return Color.Gray;
			case AppointmentStatus.Completed:
				return Color.FromArgb(200, 255, 200);
			case AppointmentStatus.Confirmed:
				return Color.Navy;
			case AppointmentStatus.Missed:
				return Color.Red;
			case AppointmentStatus.New:
				return Color.FromArgb(200, 200, 200);
			case AppointmentStatus.Banned:
				return Color.Maroon;
			default:
				throw new System.ArgumentException("status");
			}
		}

        /// <summary>
        /// Missed and Cancelled are hidden from the schedule, while New, Confirmed, Completed and
        /// Banned are shown.
        /// </summary>
        public static bool MustShowInSchedule(this AppointmentStatus status)
        {
            switch (status)
            {
                case AppointmentStatus.Missed:
                case AppointmentStatus.Cancelled:
                    return false;
                case AppointmentStatus.New:
                case AppointmentStatus.Confirmed:
                case AppointmentStatus.Completed:
                case AppointmentStatus.Banned:
                    return true;
                default:
                    throw new System.ArgumentException("status");
            }
        }

		/// <summary>
		/// Throws ArgumentOutOfRangeException rather than ArgumentException for a value outside the
		/// seven days, unlike the status and display-mode methods.
		/// </summary>
		public static string ToDisplayString(this System.DayOfWeek dayOfWeek) {
			switch(dayOfWeek) {
			case System.DayOfWeek.Monday:
				return "Понеделник";
			case System.DayOfWeek.Tuesday:
				return "Вторник";
			case System.DayOfWeek.Wednesday:
				return "Сряда";
			case System.DayOfWeek.Thursday:
				return "Четвъртък";
			case System.DayOfWeek.Friday:
				return "Петък";
			case System.DayOfWeek.Saturday:
				return "Събота";
			case System.DayOfWeek.Sunday:
				return "Неделя";
			default:
				throw new System.ArgumentOutOfRangeException("dayOfWeek");
			}
						
		}

        /// <summary>
        /// None maps to an empty string, so an unset sex shows as blank.
        /// </summary>
        public static string ToDisplayString(this PatientSex patientSex) {
			switch(patientSex) {
			case PatientSex.None:
				return string.Empty;
			case PatientSex.Male:
				return "Мъж";
			case PatientSex.Female:
				return "Жена";
			default:
				throw new System.ArgumentOutOfRangeException("patientSex");
			}
						
		}
    }
}
