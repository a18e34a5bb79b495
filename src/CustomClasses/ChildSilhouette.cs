/*
 * Turns a touch on a two-sided silhouette into a numbered grid cell and toggles that cell as a
 * marked point on the front or back figure. GetDataPoint maps the touch position to a cell number,
 * and IsFrontBack and UpdatePointsList then apply the same side test, where a touch at or right of
 * ScreenMidPoint is the back. UpdatePointsList adds or removes the cell in the matching selected
 * set and in a caller's IdentificationMarkModel list. The touch position, ScreenMidPoint, both
 * pixel sizes and both selected sets must be set first, and the constructor fills four tables that
 * name body regions by cell number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteVel.Models;

namespace BelteVel.CustomClasses
{
	public class ChildSilhouette
	{
        /// <summary>
        /// These lookup tables are filled by the constructor, and each maps a cell number to a body
        /// region label. Several numbers can share one label, and the Android tables use keys up to
        /// 99 while the other two go up to 189.
        /// </summary>
        public Dictionary<int, string> AndroidFrontDataPoints;
        public Dictionary<int, string> AndroidBackDataPoints;
        public Dictionary<int, string> FrontDataPoints;
        public Dictionary<int, string> BackDataPoints;

        /// <summary>
        /// These hold the touch position in pixels, and all three touch methods read them, so set
        /// them before each call.
        /// </summary>
        public float LastTouchX{ get; set; }
        public float LastTouchY{ get; set; }
        public int ScreenWidth{ get; set; }
        public int ScreenHeight{ get; set; }

        /// <summary>
        /// This readonly column count is set only by the constructor. GetDataPoint uses it only in
        /// the back-half offset and never to limit the column.
        /// </summary>
        private readonly double _numberOfRectanglesInWidth;

        public double NumberOfRectanglesInWidth
        {
            get { return _numberOfRectanglesInWidth; }
        }

        /// <summary>
        /// Always returns 10, and the constructor copies the value into the readonly field.
        /// </summary>
        private static double GetNumberOfRectInWidth()
        {
            return 10;
        }

        /// <summary>
        /// This readonly row count is 15, and it is the stride between columns in cell numbers.
        /// Changing it changes the number GetDataPoint returns for nearly every touch.
        /// </summary>
        private readonly double _numberOfRectanglesInHeight;

        public double NumberOfRectanglesInHeight
        {
            get { return _numberOfRectanglesInHeight; }
        }

        private static double GetNumberOfRectInHeight()
        {
            return 15;
        }

        /// <summary>
        /// Pixel height of one grid row, set by the caller. GetDataPoint divides by it, and at zero
        /// the quotient is infinite or NaN, so Convert.ToInt32 throws OverflowException.
        /// </summary>
        public double HeightPixelsPerLine
        {
            get;
            set;
        }

        /// <summary>
        /// Pixel width of one grid column, set by the caller; it must also be nonzero before
        /// GetDataPoint runs.
        /// </summary>
        public double WidthPixelsPerLine
        {
            get;
            set;
        }

        /// <summary>
        /// These are the currently selected cells per side, keyed by cell number with empty-string
        /// values. The constructor leaves them null and UpdatePointsList reads them without a null
        /// check, so the caller must assign both first.
        /// </summary>
        public Dictionary<int, string> FrontSelectedDataPoints { get; set; }
        public Dictionary<int, string> BackSelectedDataPoints { get; set; }
        /// <summary>
        /// Written into each IdentificationMarkModel that UpdatePointsList creates.
        /// </summary>
        public int ChildId{ get; set; }
        /// <summary>
        /// X pixel at which the back half starts; a touch exactly on it counts as back in all three
        /// methods.
        /// </summary>
        public int ScreenMidPoint{ get; set; }
        /// <summary>
        /// Returns a column-major cell number: column is floor(rounded X / WidthPixelsPerLine), row
        /// is floor(rounded Y / HeightPixelsPerLine), and the number is column × 15 + row. For
        /// back-half touches it then subtracts 15 × (10 + 3) = 195. The result is not
        /// range-checked, so a touch outside the grid gives numbers past the grid's end or below
        /// zero.
        /// </summary>
        public int GetDataPoint()
        {
            Int32 dataPoint = 1;
            // Math.Round rounds halves to even, so 120.5 becomes 120 and 121.5 becomes 122 before
            // the division.
            var roundedLastTouchX = Math.Round(LastTouchX);
            var roundedLastTouchY = Math.Round(LastTouchY);
            var rectInWidth = Convert.ToInt32(Math.Floor(roundedLastTouchX / WidthPixelsPerLine));
            var rectInHeight = Convert.ToInt32(Math.Floor(roundedLastTouchY / HeightPixelsPerLine));

            // The side is decided from the unrounded LastTouchX, as in IsFrontBack and
            // UpdatePointsList.
            if (LastTouchX >= ScreenMidPoint)
            {
                // Back example: with WidthPixelsPerLine 50, HeightPixelsPerLine 60, ScreenMidPoint
                // 540 and a touch at (720, 131), the column is 14 and the row is 2, giving 14 × 15
                // + 2 = 212.
                dataPoint = (Convert.ToInt32(rectInWidth * NumberOfRectanglesInHeight) + rectInHeight);
                // Subtracting 195 shifts the back numbering 13 columns left, so the example
                // becomes 212 − 195 = 17. A back touch in column 12 or lower gives a negative
                // number.
                dataPoint = dataPoint - (Int32)(NumberOfRectanglesInHeight * (NumberOfRectanglesInWidth + 3));
            }
            else
            {
                // Front example with the same sizes and a touch at (120.4, 130.7): it rounds to
                // (120, 131), giving column 2, row 2 and cell 2 × 15 + 2 = 32.
                dataPoint = (Convert.ToInt32(rectInWidth * NumberOfRectanglesInHeight) + rectInHeight);
            }
            return dataPoint;
        }

        /// <summary>
        /// Returns "Back" or "Front" for the side of the current touch, but only when
        /// doesItemInDictExist is true; otherwise it returns an empty string.
        /// </summary>
        public string IsFrontBack(int currentDP, bool doesItemInDictExist)
        {
            var frontBack = string.Empty;
            if (LastTouchX >= ScreenMidPoint)
            {
                if (doesItemInDictExist)
                {
                    frontBack = "Back";
                }
            }
            else
            {
                if (doesItemInDictExist)
                {
                    frontBack = "Front";
                }
            }
            return frontBack;
        }

		/// <summary>
		/// Toggles currentDP on the side of the current touch and returns the side and the point.
		/// If the point is already selected, it is removed and comes back as −1 with an empty side.
		/// If doesItemInDictExist is true and no matching mark exists, the point is added with a
		/// new mark and the side name is returned. In other cases nothing is added and the side
		/// stays empty, and the caller's marks list is changed in place.
		/// </summary>
		public Tuple<string, int> UpdatePointsList(int currentDP, bool doesItemInDictExist, List<IdentificationMarkModel> identificationMarks)
        {
            string frontBack = string.Empty;
            IdentificationMarkModel identificationMark = null;

            if (LastTouchX >= ScreenMidPoint)
            {
                // The search runs only on a non-null, non-empty list; otherwise identificationMark
                // stays null and the add branch may create the first mark.
                if (identificationMarks != null && identificationMarks.Count > 0)
                {
                    // Matches by side and cell number, and FirstOrDefault takes only the first
                    // match, so one call removes at most one such mark.
                    identificationMark = identificationMarks.FirstOrDefault(x => x.FrontBack == "Back" && x.DataPoint == currentDP);
                }
                // On the back side a matching mark is removed before the selected set is checked.
                // A mark whose point is not in BackSelectedDataPoints is therefore dropped, and
                // because identificationMark is then non-null, it is not re-added.
                if (identificationMark != null)
                {
                    identificationMarks.Remove(identificationMark);
                }

                var doesExist = BackSelectedDataPoints.Any(x => x.Key == currentDP);
                if (doesExist)
                {
                    // Setting currentDP to −1 tells the caller the point was deselected, and the
                    // side stays empty.
                    BackSelectedDataPoints.Remove(currentDP);
                    currentDP = -1;
                }
                else if (doesItemInDictExist && identificationMark == null)
                {
                    // Adds the point and a new mark together. Dictionary.Add would throw
                    // ArgumentException on a duplicate key, which the doesExist check above rules
                    // out.
                    BackSelectedDataPoints.Add(currentDP, "");
                    frontBack = "Back";
                    // New marks are active, stamped with local DateTime.Now and tied to ChildId.
                    identificationMarks.Add(new IdentificationMarkModel { DataPoint = currentDP, CreatedDate = DateTime.Now, FrontBack = frontBack, Active = true, ChildId = ChildId });
                }

            }
            else
            {
                if (identificationMarks != null && identificationMarks.Count > 0)
                {
                    identificationMark = identificationMarks.FirstOrDefault(x => x.FrontBack == "Front" && x.DataPoint == currentDP);
                }

                // Unlike the back branch, a matching mark is removed only when the point is
                // already in FrontSelectedDataPoints. A mark whose point is not selected stays in
                // the list and blocks the add below.
                var doesExist = FrontSelectedDataPoints.Any(x => x.Key == currentDP);
                if (doesExist)
                {
                    // When identificationMark is null, Remove deletes nothing unless the list
                    // holds a null entry, so deselecting a point that has no mark still clears it
                    // from the set.
                    identificationMarks.Remove(identificationMark);
                    FrontSelectedDataPoints.Remove(currentDP);
                    currentDP = -1;
                }
                else if (doesItemInDictExist && identificationMark == null)
                {
                    FrontSelectedDataPoints.Add(currentDP, "");
                    frontBack = "Front";
                    identificationMarks.Add(new IdentificationMarkModel { DataPoint = currentDP, CreatedDate = DateTime.Now, FrontBack = frontBack, Active = true, ChildId = ChildId });
                }
            }
			// Item1 is "Front", "Back" or empty, and Item2 is the point, or −1 after a deselect.
			var Tuple = new Tuple<string, int>(frontBack, currentDP);
			return Tuple;
		}

		/// <summary>
		/// MemberwiseClone copies references, so the copy shares all six dictionaries with the
		/// source, and a selection made through either one shows in both.
		/// </summary>
		public ChildSilhouette ShallowCopy()
		{
			return (ChildSilhouette)this.MemberwiseClone();
		}

		/// <summary>
		/// MemberwiseClone already copies the value-typed properties; the region tables and both
		/// selected sets are copied into new dictionaries, so selecting on the copy leaves the
		/// source alone.
		/// </summary>
		public ChildSilhouette DeepCopy()
		{
			var childSilhouette = (ChildSilhouette)this.MemberwiseClone();
            childSilhouette.ChildId = ChildId;
            childSilhouette.ScreenMidPoint = ScreenMidPoint;
            childSilhouette.LastTouchX = LastTouchX;
            childSilhouette.LastTouchY = LastTouchY;
            childSilhouette.ScreenWidth = ScreenWidth;
            childSilhouette.ScreenHeight = ScreenHeight;
            childSilhouette.HeightPixelsPerLine = HeightPixelsPerLine;
            childSilhouette.WidthPixelsPerLine = WidthPixelsPerLine;
            // The four table fields are public and are copied without a null check, so if any of
            // them has been set to null, DeepCopy throws ArgumentNullException.
            childSilhouette.AndroidFrontDataPoints = new Dictionary<int, string>(AndroidFrontDataPoints);
            childSilhouette.AndroidBackDataPoints = new Dictionary<int, string>(AndroidBackDataPoints);
            childSilhouette.FrontDataPoints = new Dictionary<int, string>(FrontDataPoints);
            childSilhouette.BackDataPoints = new Dictionary<int, string>(BackDataPoints);
            // The selected sets may be null, and a null set stays null in the copy.
            childSilhouette.FrontSelectedDataPoints = FrontSelectedDataPoints == null ? null : new Dictionary<int, string>(FrontSelectedDataPoints);
            childSilhouette.BackSelectedDataPoints = BackSelectedDataPoints == null ? null : new Dictionary<int, string>(BackSelectedDataPoints);
            return childSilhouette;
		}

        /// <summary>
        /// Sets the fixed 10 by 15 grid size and fills the four region tables. The pixel sizes,
        /// screen values and selected sets are left for the caller to assign.
        /// </summary>
        public ChildSilhouette()
        {
            _numberOfRectanglesInWidth = GetNumberOfRectInWidth();
            _numberOfRectanglesInHeight = GetNumberOfRectInHeight();

            // Collection initializers call Add, so a repeated key in any table throws
            // ArgumentException whenever a ChildSilhouette is created; keep each key unique within
            // its table.
            AndroidFrontDataPoints = new Dictionary<int, string>
                {
                    { 31, "Right Eye" },
                    { 61, "Left Eye" },
                    { 17, "Right Ear" },
                    { 77, "Left Ear" },
                    { 47, "Lip" },
                    { 33, "Left Neck" },
                    { 48, "Nape" },
                    { 63, "Right Neck" },

                    { 4, "Right Upper Shoulder" },
                    { 5, "Right Lower Shoulder" },
                    { 6, "Right Elbow" },
                    { 7, "Right Wrist" },
                    { 8, "Right Hand Palm" },
                    { 9, "Right Hand Fingers" },
                    { 38, "Abdomen" },
                    { 39, "Right Upper Thigh" },
                    { 40, "Right Lower Thigh" },
                    { 41, "Right Knee" },
                    { 42, "Right Upper Calf" },
                    { 43, "Right Lower Calf" },
                    { 44, "Right Feet" },

                    { 94, "Left Upper Shoulder" },
                    { 95, "Left Lower Shoulder" },
                    { 96, "Left Elbow" },
                    { 97, "Left Wrist" },
                    { 98, "Left Hand Palm" },
                    { 99, "Left Hand Fingers" },
                    { 83, "Abdomen" },
                    { 84, "Left Upper Thigh" },
                    { 85, "Left Lower Thigh" },
                    { 86, "Left Knee" },
                    { 69, "Left Upper Thigh" },
                    { 70, "Left Lower Thigh" },
                    { 71, "Left Knee" },
                    { 72, "Left Upper Calf" },
                    { 73, "Left Lower Calf" },
                    { 74, "Left Feet" },

                    { 34, "Right Upper Chest" },
                    { 35, "Right Lower Chest" },
                    { 49, "Middle Chest" },
                    { 50, "Middle Chest" },
                    { 64, "Left Upper Chest" },
                    { 65, "Left Lower Chest" },
                    { 21, "Right Upper Abdomen" },
                    { 22, "Right Lower Abdomen" },
                    { 36, "Right Upper Abdomen" },
                    { 37, "Right Lower Abdomen" },
                    { 51, "Center Abdomen" },
                    { 52, "Center Abdomen" },
                    { 66, "Left Upper Abdomen" },
                    { 67, "Left Lower Abdomen" },
                    { 68, "Left Lower Abdomen" },
                    { 81, "Left Upper Abdomen" },
                    { 82, "Left Lower Abdomen" }
                };

            // Uses the same key range as AndroidFrontDataPoints but is seen from behind, so for
            // limb keys such as 4 and 94 the left and right labels are swapped relative to the
            // front table.
            AndroidBackDataPoints = new Dictionary<int, string>
                {
                    { 45, "Head Top" },
                    { 60, "Head Top" },
                    { 31, "Head Top" },
                    { 46, "Head Top" },
                    { 61, "Head Top" },
                    { 76, "Head Top" },
                    { 32, "Head Bottom" },
                    { 47, "Head Bottom" },
                    { 62, "Head Bottom" },
                    { 77, "Head Bottom" },
                    { 33, "Right Neck" },
                    { 48, "Nape" },
                    { 63, "Left Neck" },

                    { 4, "Left Upper Shoulder" },
                    { 5, "Left Lower Shoulder" },
                    { 6, "Left Elbow" },
                    { 7, "Left Wrist" },
                    { 8, "Left Hand Palm" },
                    { 9, "Left Hand Fingers" },
                    { 38, "Left Buttock" },
                    { 39, "Left Upper Thigh" },
                    { 40, "Left Lower Thigh" },
                    { 41, "Left Knee" },
                    { 42, "Left Upper Calf" },
                    { 43, "Left Lower Calf" },
                    { 44, "Left Feet" },
                    { 53, "Left Buttock" },
                    { 54, "Left Buttock" },

                    { 94, "Right Upper Shoulder" },
                    { 95, "Right Lower Shoulder" },
                    { 96, "Right Elbow" },
                    { 97, "Right Wrist" },
                    { 98, "Right Hand Palm" },
                    { 99, "Right Hand Fingers" },
                    { 83, "Right Buttock" },
                    { 84, "Right Upper Thigh" },
                    { 85, "Right Lower Thigh" },
                    { 86, "Right Knee" },
                    { 68, "Left Buttock" },
                    { 69, "Right Upper Thigh" },
                    { 70, "Right Lower Thigh" },
                    { 71, "Right Knee" },
                    { 72, "Right Upper Calf" },
                    { 73, "Right Lower Calf" },
                    { 74, "Right Feet" },
                    { 19, "Left Upper Shoulder " },
                    { 20, "Left Lower Shoulder " },
                    { 34, "Left Upper Shoulder " },
                    { 35, "Left Lower Shoulder " },
                    { 49, "Middle Shoulder " },
                    { 50, "Middle Shoulder " },
                    { 64, "Right Upper Shoulder " },
                    { 65, "Right Lower Shoulder " },
                    { 21, "Left Upper Back " },
                    { 22, "Left Lower Back " },
                    { 36, "Left Upper Back " },
                    { 37, "Left Lower Back " },
                    { 51, "Center Back " },
                    { 52, "Center Back " },
                    { 66, "Right Upper Back " },
                    { 67, "Right Lower Back " },
                    { 81, "Right Upper Back " },
                    { 82, "Right Lower Back " }
                };

            // Front region table with keys from 10 to 141. Neighbouring keys often share one
            // label, so a single region covers several cells.
            FrontDataPoints = new Dictionary<int, string>
                {
                    { 76, "Head Top" },
                    { 102, "Left Head Top" },
                    { 52, "Right Head Top" },

                    { 27, "Right Forehead" },
                    { 77, "Center Forehead" },
                    { 103, "Left Forehead" },

                    { 53, "Right Eye" },
                    { 78, "Left Eye" },
                    { 79, "Nose" },
                    { 80, "Lips" },
                    { 81, "Chin" },

                    { 29, "Right Ear" },
                    { 105, "Left Ear" },

                    { 55, "Right Cheek" },
                    { 104, "Left Cheek" },

                    { 56, "Right Neck" },
                    { 82, "Left Neck" },

                    { 31, "Right Shoulder Collar" },
                    { 32, "Right Upper Shoulder" },
                    { 33, "Right Lower Shoulder" },
                    { 34, "Right Upper Arm" },
                    { 35, "Right Elbow" },
                    { 10, "Right Elbow" },
                    { 11, "Right Upper Forearm" },
                    { 36, "Right Upper Forearm" },
                    { 12, "Right Lower Forearm" },
                    { 37, "Right Lower Forearm" },
                    { 13, "Right Wrist" },
                    { 38, "Right Wrist" },
                    { 14, "Right Hand Palm" },
                    { 39, "Right Hand Palm" },
                    { 15, "Right Hand Fingers" },
                    { 41, "Right Hand Fingers" },

                    { 106, "Left Shoulder Collar" },
                    { 132, "Left Upper Shoulder" },
                    { 108, "Left Lower Shoulder" },
                    { 109, "Left Middle Arm" },
                    { 133, "Left Middle Arm" },
                    { 110, "Left Upper Arm" },
                    { 134, "Left Upper Arm" },
                    { 135, "Left Lower Arm" },
                    { 136, "Left Elbow" },
                    { 137, "Left Upper Forearm" },
                    { 138, "Left Lower Forearm" },
                    { 139, "Left Wrist" },
                    { 140, "Left Hand Palm" },
                    { 116, "Left Hand Fingers" },
                    { 141, "Left Hand Fingers" },

                    { 66, "Right Upper Thigh" },
                    { 42, "Right Upper Thigh" },
                    { 67, "Right Upper Thigh" },
                    { 43, "Right Lower Thigh" },
                    { 68, "Right Lower Thigh" },
                    { 44, "Right Upper Knee" },
                    { 69, "Right Upper Knee" },
                    { 45, "Right Lower Knee" },
                    { 70, "Right Lower Knee" },
                    { 46, "Right Upper Shin" },
                    { 71, "Right Upper Shin" },
                    { 47, "Right Lower Shin" },
                    { 72, "Right Lower Shin" },
                    { 73, "Right Ankle" },
                    { 74, "Right Foot" },
                    { 75, "Right Toe" },

                    { 92, "Left Upper Thigh" },
                    { 117, "Left Upper Thigh" },
                    { 93, "Left Lower Thigh" },
                    { 118, "Left Lower Thigh" },
                    { 119, "Left Upper Knee" },
                    { 95, "Left Lower Knee" },
                    { 120, "Left Lower Knee" },
                    { 96, "Left Upper Shin" },
                    { 121, "Left Upper Shin" },
                    { 97, "Left Lower Shin" },
                    { 122, "Left Lower Shin" },
                    { 98, "Left Ankle" },
                    { 99, "Left Foot" },
                    { 124, "Left Foot" },
                    { 100, "Left Toe" },
                    { 125, "Left Toe" },

                    { 57, "Right Upper Chest" },
                    { 58, "Right Center Chest" },
                    { 59, "Right Center Chest" },
                    { 60, "Right Lower Chest" },
                    { 107, "Left Upper Chest" },
                    { 83, "Left Center Chest" },
                    { 84, "Left Center Chest" },
                    { 85, "Left Lower Chest" },
                    { 61, "Right Upper Abdomen" },
                    { 62, "Right Center Abdomen" },
                    { 63, "Right Center Abdomen" },
                    { 64, "Right Center Abdomen" },
                    { 40, "Right Lower Abdomen" },
                    { 65, "Right Lower Abdomen" },
                    { 86, "Left Upper Abdomen" },
                    { 111, "Left Upper Abdomen" },
                    { 112, "Left Center Abdomen" },
                    { 113, "Left Center Abdomen" },
                    { 114, "Left Lower Abdomen" },
                    { 115, "Left Lower Abdomen" },
                    { 87, "Upper Center Abdomen" },
                    { 88, "Center Abdomen" },
                    { 89, "Center Abdomen" },
                    { 90, "Lower Center Abdomen" },
                    { 91, "Lower Center Abdomen" }
                };

            // Back region table with keys from 57 to 189, where again several keys can share one
            // region label.
            BackDataPoints = new Dictionary<int, string>
                {
                    { 76, "Head Top" },
                    { 101, "Head Top" },
                    { 126, "Head Top" },
                    { 152, "Head Top" },
                    { 78, "Head Top" },
                    { 103, "Head Top" },
                    { 128, "Head Top" },
                    { 153, "Head Top" },
                    { 104, "Head Bottom" },
                    { 130, "Head Bottom" },
                    { 155, "Head Bottom" },
                    { 79, "Left Ear" },
                    { 80, "Left Ear" },
                    { 129, "Right Ear" },
                    { 154, "Right Ear" },
                    { 105, "Nape" },
                    { 106, "Left Neck" },
                    { 131, "Right Neck" },

                    { 82, "Left Shoulder Collar" },
                    { 57, "Left Upper Shoulder" },
                    { 83, "Left Upper Shoulder" },
                    { 58, "Left Lower Shoulder" },
                    { 84, "Left Lower Shoulder" },
                    { 59, "Left Upper Arm" },
                    { 60, "Left Lower Arm" },
                    { 61, "Left Elbow" },
                    { 62, "Left Upper Forearm" },
                    { 63, "Left Lower Forearm" },
                    { 64, "Left Wrist" },
                    { 65, "Left Hand Palm" },
                    { 66, "Left Hand Fingers" },

                    { 132, "Right Shoulder Collar" },
                    { 157, "Right Upper Shoulder" },
                    { 158, "Right Lower Shoulder" },
                    { 159, "Right Upper Arm" },
                    { 160, "Right Lower Arm" },
                    { 161, "Right Elbow" },
                    { 187, "Right Upper Forearm" },
                    { 188, "Right Lower Forearm" },
                    { 189, "Right Wrist" },
                    { 165, "Right Hand Palm" },
                    { 166, "Right Hand Fingers" },

                    { 87, "Left Upper Back" },
                    { 112, "Left Upper Back" },
                    { 88, "Left Center Back" },
                    { 113, "Left Center Back" },
                    { 89, "Left Lower Back" },
                    { 114, "Left Lower Back" },
                    { 137, "Right Upper Back" },
                    { 162, "Right Upper Back" },
                    { 138, "Right Center Back" },
                    { 163, "Right Center Back" },
                    { 139, "Right Lower Back" },
                    { 164, "Right Lower Back" },
                    { 111, "Center Back" },

                    { 90, "Left Hip" },
                    { 115, "Left Hip" },

                    { 91, "Left Buttock" },
                    { 116, "Left Buttock" },

                    { 92, "Left Upper Thigh" },
                    { 117, "Left Upper Thigh" },
                    { 93, "Left Lower Thigh" },
                    { 118, "Left Lower Thigh" },
                    { 94, "Left Upper Knee" },
                    { 119, "Left Upper Knee" },
                    { 95, "Left Lower Knee" },
                    { 120, "Left Lower Knee" },
                    { 96, "Left Upper Calf" },
                    { 121, "Left Upper Calf" },
                    { 97, "Left Lower Calf" },
                    { 122, "Left Lower Calf" },
                    { 98, "Left Ankle" },
                    { 123, "Left Ankle" },
                    { 99, "Left Foot" },
                    { 100, "Left Heel" },
                    { 124, "Left Heel" },
                    { 125, "Left Heel" },

                    { 140, "Right Hip" },
                    { 141, "Right Buttock" },
                    { 142, "Right Upper Thigh" },
                    { 167, "Right Upper Thigh" },
                    { 143, "Right Lower Thigh" },
                    { 168, "Right Lower Thigh" },
                    { 144, "Right Upper Knee" },
                    { 145, "Right Lower Knee" },
                    { 146, "Right Upper Calf" },
                    { 147, "Right Lower Calf" },
                    { 148, "Right Ankle" },
                    { 174, "Right Foot" },
                    { 175, "Right Foot" },
                    { 149, "Right Heel" }
                };
		}
	}
}
