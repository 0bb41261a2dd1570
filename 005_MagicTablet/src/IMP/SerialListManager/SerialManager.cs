/*
 * Splits text around its '#' marks into the prefix, the suffix and the width of the span from the
 * first '#' to the last; text with no '#' shows a warning and returns empty values.
 */
using System;
namespace MagicTablet.IMP.SerialListManager {
	public class SerialManager {

		//'#' 기호로 글자를 잘라서 나눔
		public static void DivisionText(string inputText, out string StartString, out string EndString, out int Count) {
			if (!(inputText.Contains("#"))) {
				App.DisplayAlert("경고", "나눔의 기준이 없습니다.", "확인");
				StartString = "";
				EndString = "";
				Count = 0;
				return;
			}
			int startIndex = inputText.IndexOf("#");
			int endIndex = inputText.LastIndexOf("#") + 1;
			string front = inputText.Substring(0, startIndex);
			string end = "";

			if (endIndex != inputText.Length) {
				end = inputText.Substring(endIndex, inputText.Length - endIndex);
			}
			StartString = front;
			EndString = end;
			// For "AB##C": startIndex 2, endIndex 4, Count 2, prefix "AB", suffix "C".
			Count = endIndex - startIndex;
		}
	}
}
