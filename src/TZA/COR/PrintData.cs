/*
 * Internal, read-only pairing of a CnForm with a PageData; the constructor fixes both references
 * and only getters expose them.
 */
using Hos.CnDraw;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// PrintData のまとめの説明です。
	/// </summary>
	internal class PrintData
	{
		private CnForm cnForm;
		private PageData pageData;

		public PrintData(CnForm cnForm, PageData pageData)
		{
			this.cnForm = cnForm;
			this.pageData = pageData;
		}

		public CnForm CnForm
		{
			get
			{
				return cnForm;
			}
		}

		public PageData PageData
		{
			get
			{
				return pageData;
			}
		}
	}
}
