using System;
using MagicTablet.Data;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View.Page
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LastToolPathView : ContentPage
	{
		#region 컨스트럭터 ----------

		/// <summary>
		///     생성자
		/// </summary>
		public LastToolPathView()
		{
			// Builds the page from the XAML and assigns btnCopy, btnClose and lblToolPath. Those
			// fields stay null until this runs, and it also attaches both Clicked handlers.
			InitializeComponent();
			// The settings ToolPassView keeps for the current marking type, read back as it reads them.
			string saved = App.CreateMarkingType == (int)MarkingMode.FlatMarking ? App.SaveToolPathFlat : App.CreateMarkingType == (int)MarkingMode.RingMarking ? App.SaveToolPathRing : App.SaveToolPathPen;
			if (saved != null)
				lblToolPath.Text = JsonConvert.SerializeObject(UitllTrans.ByteToStruct<EngravingDataStruct>(UitllTrans.StringToByte(saved)), Formatting.Indented);
		}
		#endregion // 컨스트럭터


		#region 이벤트 처리기 ----------

		/// <summary>
		///     Copy 버튼이 클릭되면 호출됩니다.
		/// </summary>
		/// <param name="sender">Event source.</param>
		/// <param name="e">Event args.</param>
		async void btnCopy_Clicked(object sender, EventArgs e)
		{
			await Clipboard.SetTextAsync(lblToolPath.Text);
		}


		/// <summary>
		///     Close 버튼이 클릭되면 호출됩니다.
		/// </summary>
		/// <param name="sender">Event source.</param>
		/// <param name="e">Event args.</param>
		async void btnClose_Clicked(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
		}
		#endregion // 이벤트 처리기
	}
}
