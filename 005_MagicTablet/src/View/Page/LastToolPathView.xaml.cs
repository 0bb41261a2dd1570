using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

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
		}
		#endregion // 컨스트럭터


		#region 이벤트 처리기 ----------

		/// <summary>
		///     Copy 버튼이 클릭되면 호출됩니다.
		/// </summary>
		/// <param name="sender">Event source.</param>
		/// <param name="e">Event args.</param>
		void btnCopy_Clicked(object sender, EventArgs e)
		{
		}


		/// <summary>
		///     Close 버튼이 클릭되면 호출됩니다.
		/// </summary>
		/// <param name="sender">Event source.</param>
		/// <param name="e">Event args.</param>
		async void btnClose_Clicked(object sender, EventArgs e)
		{
		}
		#endregion // 이벤트 처리기
	}
}
