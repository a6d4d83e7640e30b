/*
 * Holds the leasing program's fixed code sets: leasing status, fee period, calendar status,
 * project status and the engaged status used when searching for free products. Each nested class
 * has an enum or integer constants with the stored numeric codes. Most also build a list of
 * CustomComboBoxItem entries that pair each code with a Hungarian label. A form binds a combo box
 * by taking NamesBindingSource and setting the control's ValueMember and DisplayMember from the
 * class's properties of the same name.
 */
using System.Collections;
using System.Windows.Forms;
using Cobra.Util;
using Lorlalia.Util;
namespace Leasing.Forms
{
	public class LeasingEnum
	{		
		#region LeasingStatus

		public class LeasingStatus
		{
			public enum Value
			{
				Active = 0,
				Suspended = 1,
				Subtracting = 2
			}

            /// <summary>
            /// A terméklista lekérdezése által a referencia dátumra számolt foglaltsági státusz
            /// (LeasingCalendar alapján; nincs foglalás = Free).
            /// </summary>
            public const int Engaged = 0;
            /// <summary>
            /// These codes are numbered apart from Value: Free is 9, not 3. A stored status of 9
            /// therefore has no Value member to cast to and must be compared with these constants.
            /// </summary>
            public const int Ordered = 1;
            public const int UnFree = 2;
            public const int Signed = 3;
            public const int Free = 9;
            
            /// <summary>
            /// Built on the first read of Names and then returned as the same instance on every
            /// later read. Every combo box shares it, so callers must not add or remove items.
            /// </summary>
            private static ArrayList mItems = null;
            public static ArrayList Names
            {
                get
                {
                    if (mItems == null)
                    {
                        mItems = new ArrayList();
                        mItems.Add(new CustomComboBoxItem((int)Value.Active, "Aktív"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Suspended, "Szünetelve"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Subtracting, "Lezárva"));
                    }
                    return mItems;
                }
            }

            /// <summary>
            /// A new BindingSource is made on each read, so each combo box keeps its own current
            /// position even though all of them share the one Names list. If two controls were
            /// bound to a single BindingSource, changing one would move the other.
            /// </summary>
            public static BindingSource NamesBindingSource
            {
                get
                {
                    BindingSource result = new BindingSource();
                    result.DataSource = Names;
                    return result;
                }
            }

            /// <summary>
            /// These are the member names on CustomComboBoxItem that the combo box reads: "Id"
            /// gives the stored code and "Name" gives the shown label.
            /// </summary>
            public static string ValueMember { get { return "Id"; } }
            public static string DisplayMember { get { return "Name"; } }
		}
        #endregion

        #region FeePeriod

        /// <summary>
        /// Codes for the time unit that a fee is counted in, from day (0) up to year (3). The
        /// labels are lowercase unit words, not titles.
        /// </summary>
        public class FeePeriod
        {
            public enum Value
            {
                Day = 0,
                Week = 1,
                Month = 2,
                Year = 3
            }

            private static ArrayList mItems = null;
            public static ArrayList Names
            {
                get
                {
                    if (mItems == null)
                    {
                        mItems = new ArrayList();
                        mItems.Add(new CustomComboBoxItem((int)Value.Day, "nap"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Week, "hét"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Month, "hónap"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Year, "év"));
                    }
                    return mItems;
                }
            }

            public static BindingSource NamesBindingSource
            {
                get
                {
                    BindingSource result = new BindingSource();
                    result.DataSource = Names;
                    return result;
                }
            }

            public static string ValueMember { get { return "Id"; } }
            public static string DisplayMember { get { return "Name"; } }
        }

        #endregion

        #region CalendarStatus

        /// <summary>
        /// Uses the same numbering as ProjectStatus.Value. A code written by one can be read as the
        /// other.
        /// </summary>
        public class CalendarStatus
        {
            public enum Value
            {
                Engaged = 0,
                Ordered = 1,
                Closed = 2,
                Ignored = 3,
                InUse = 4
            }

            private static ArrayList mItems = null;
            public static ArrayList Names
            {
                get
                {
                    if (mItems == null)
                    {
                        // The list is not in numeric order, because InUse (4) is added before
                        // Closed (2). Index 2 of the list holds code 4. Look items up by their Id
                        // and never by their position.
                        mItems = new ArrayList();
                        mItems.Add(new CustomComboBoxItem((int)Value.Engaged, "Foglalva"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Ordered, "Megrendelve"));
                        mItems.Add(new CustomComboBoxItem((int)Value.InUse, "Kiszállítva"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Closed, "Lezárva"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Ignored, "Lemondva"));
                    }
                    return mItems;
                }
            }

            public static BindingSource NamesBindingSource
            {
                get
                {
                    BindingSource result = new BindingSource();
                    result.DataSource = Names;
                    return result;
                }
            }

            public static string ValueMember { get { return "Id"; } }
            public static string DisplayMember { get { return "Name"; } }
        }
        #endregion

        #region ProjectStatus

        public class ProjectStatus
        {
            public enum Value
            {
                Engaged = 0,
                Ordered = 1,
                Closed = 2,
                Ignored = 3,
                InUse = 4
            }

            /// <summary>
            /// Ügylet státusz értékek (a Value-val azonos számozás).
            /// </summary>
            public const int Engaged = 0;
            /// <summary>
            /// Matches Value one for one. The constant for code 4 is spelled InUsed, while the enum
            /// member is InUse.
            /// </summary>
            public const int Ordered = 1;
            public const int Closed = 2;
            public const int Ignored = 3;
            public const int InUsed = 4;

            private static ArrayList mItems = null;
            public static ArrayList Names
            {
                get
                {
                    if (mItems == null)
                    {
                        // Same order as CalendarStatus: Engaged, Ordered, InUse, Closed, Ignored.
                        // The list index and the code differ for the last three.
                        mItems = new ArrayList();
                        mItems.Add(new CustomComboBoxItem((int)Value.Engaged, "Foglalva"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Ordered, "Megrendelve"));
                        mItems.Add(new CustomComboBoxItem((int)Value.InUse, "Kiszállítva"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Closed, "Lezárva"));
                        mItems.Add(new CustomComboBoxItem((int)Value.Ignored, "Lemondva"));
                    }
                    return mItems;
                }
            }

            public static BindingSource NamesBindingSource
            {
                get
                {
                    BindingSource result = new BindingSource();
                    result.DataSource = Names;
                    return result;
                }
            }

            public static string ValueMember { get { return "Id"; } }
            public static string DisplayMember { get { return "Name"; } }
        }
        #endregion

        #region EngagedStatus

        /// <summary>
        /// Szabad termékek keresése: az időszakra számolt foglaltság (nincs foglalás = FreeProduct).
        /// </summary>
        public class EngagedStatus
        {
            /// <summary>
            /// Follows the LeasingStatus constants code for code, with 2 named Occupied and 9 named
            /// FreeProduct. This class has no enum and no combo list, so it only serves comparisons
            /// in code.
            /// </summary>
            public const int Engaged = 0;
            public const int Ordered = 1;
            public const int Occupied = 2;
            public const int Signed = 3;
            public const int FreeProduct = 9;
        }
        #endregion

    }
}
