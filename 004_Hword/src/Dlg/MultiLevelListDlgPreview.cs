using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Rect = System.Windows.Rect;

namespace Hword.Dlg
{
	/// <summary>
	/// 다단계 목록 대화 상자의 미리 보기 컨트롤.
	/// </summary>
	public sealed class MultiLevelListDlgPreview : OwnerDrawWidget
	{
		#region 필드

		private HncParameterSet set;
		private Pen basePen;

		private Rect rectBounds;
		private bool disposed;
		#endregion

		#region 프로퍼티
		/// <summary>
		/// 해당 미리 보기 컨트롤의 설정 정보.
		/// </summary>
		/// <value>설정</value>
		public HncParameterSet Set
		{
			get
			{
				return this.set;
			}
			set
			{
				// The preview owns its set: replacing it disposes the old one, so a set must not
				// be assigned here while it is still used elsewhere.
				if (this.set != null)
				{
					this.set.Dispose();
					this.set = null;
				}

				this.set = value;
			}
		}

		/// <summary>
		/// 미리보기의 대상이 되는 레벨.
		/// </summary>
		/// <value>
		///	0부터 시작하는 수준 값.
		/// </value>
		public int Level { get; set; }
		#endregion

		#region 생성자, 파괴자
		/// <summary>
		/// 미리보기 컨트롤의 생성자.
		/// </summary>
		public MultiLevelListDlgPreview(Engine engine) : base(engine)
		{
			this.set = null;

			// A thin black outline drawn over the preview bitmap.
			this.basePen = new Pen(new SolidColorBrush(Color.FromRgb(0, 0, 0)), 0.1);
			this.rectBounds = new Rect(0, 0, 0, 0);
		}

		/// <summary>
		/// 미리보기 컨트롤의 소멸자.
		/// </summary>
		/// <remarks>
		/// 필요하다면 Dispose()를 호출해서 소멸하거나, using문을 사용한다.
		/// </remarks>
		protected override void Dispose(bool disposing)
		{
			if (this.disposed == true)
			{
				return;
			}

			if (disposing == true)
			{
				// 명시적으로 소멸자가 호출되었을 때 소멸해야하는 코드들.
				// managed object도 여기서 소멸해주어야 한다.
				if (this.set != null)
				{
					this.set.Dispose();
				}
				this.set = null;
			}

			base.Dispose(disposing);
			this.disposed = true;

		}
		#endregion

		#region 랜더 함수
		/// <summary>
		/// 미리보기의 랜더 함수.
		/// </summary>
		/// <param name="dc">드로잉 컨텍스트.</param>
		protected override void OnRender(DrawingContext dc)
		{
			// 리사이징을 고려해서 경계 재계산
			this.rectBounds.Width = this.Bounds.Width;
			// Size taken on each render so the bitmap matches the current bounds.
			this.rectBounds.Height = this.Bounds.Height;

			// 기타 설정
			HncParameterSet set = this.Set;

			//rendering code
			IntPtr hBitmap = HwordApp.Marker.DrawPreviewMultistageList(set, // 대화상자 도구
			(int)this.rectBounds.Width, (int)this.rectBounds.Height, // 비트맵
			this.Level);

			var bs = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
			// The GDI bitmap is freed once copied into the BitmapSource; skipping this would leak
			// a handle on every render.
			NativeMethods.DeleteObject(hBitmap);

			dc.DrawImage(bs, this.rectBounds);
			// A null brush draws only the border, on top of the image.
			dc.DrawRectangle(null, this.basePen, this.rectBounds);
		}
		#endregion

	}
}
