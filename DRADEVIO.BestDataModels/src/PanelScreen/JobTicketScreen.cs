/*
 * Holds the job tickets of a job ticket screen and gives them to the device page by page.
 * CreateScreen adds a JobTicket block with the list type to the common screen data.
 * CreateJobTicketData copies a 1-based window of the stored tickets into an SDK JobTicketData,
 * marks whether the window reached the end and reports the total count. Tickets can only be added,
 * through AddJobTicketData or the JobTicketList setter.
 */
using System;
using System.Collections;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;


namespace DRADEVIO.BestDataModels.PanelScreen
{//JobTicketScreen
	/// <summary>
	/// JobTicketScreenクラス
	/// </summary>
	public class JobTicketScreen : ScreenAbstract
	{
		#region メンバ
		/// <summary>ジョブチケットのリスト種別</summary>
		private string m_ListType;
		/// <summary>ジョブチケットのリスト</summary>
		private ArrayList m_JobTicketList;
		#endregion
		#region プロパティ
		/// <summary>ジョブチケットのリスト種別を取得、設定する。</summary>
		public string ListType
		{
			get	{return m_ListType;}
			set	{m_ListType	= value;}
		}
		/// <summary>ジョブチケットのデータのリストを取得、設定する。</summary>
		public JobTicketData[] JobTicketList
		{
			// Each read builds a new typed array from the stored list.
			get	{return (JobTicketData[])m_JobTicketList.ToArray(typeof(JobTicketData));}
			// Assigning appends to the existing tickets instead of replacing them; setting the
			// same array twice stores each ticket twice.
			set {AddJobTicketData(value);}
		}
		/// <summary>リスト情報を追加する</summary>
		/// <param name="dataList">追加するリスト情報の配列</param>
		public void AddJobTicketData(JobTicketData[] dataList)
		{
			foreach(JobTicketData item in dataList)
			{
				m_JobTicketList.Add(item);
			}
		}
		#endregion
		/// <summary>端末へ送信可能な Screen クラスのデータを作成する。</summary>
		/// <remarks>AuthenticationScreen または CustomSettingScreenあるいはJobTicketScreenのオブジェクトを作成してください。</remarks>
		/// <returns></returns>
		public override Screen CreateScreen()
		{
			Screen screen = base.CreateScreen();
			screen.JobTicket = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS.JobTicket();
			screen.JobTicket.ListType = m_ListType;
			return screen;
		}
		/// <summary>端末へ送信可能なJobTicketData クラスのデータを作成する。</summary>
		/// <param name="start"> 取得開始位置</param>
		/// <param name="length">取得件数既定値</param>
		/// <remarks>JobTicketDataの作成にはJobTicketData()を呼び出してください。</remarks>
		/// <returns></returns>
		public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.JobTicketData CreateJobTicketData(int start, int length)
		{
			int total = m_JobTicketList.Count;
			// start is 1-based and must lie within 1..total, length must be positive and the list
			// must not be empty. Otherwise an ApplicationException showing all three values is
			// thrown. For example, start 6 with 5 tickets fails, while start 5 with length 10
			// passes.
			if(start <= 0 || length <= 0 || start > total || total <= 0)
			{
				throw new System.ApplicationException(string.Format("CreateJobTicketData : パラメタエラー(start={0},length={1},JobTicketList.Count={2})",start,length,total));
			}
			// JobTicketList クラスの作成
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.JobTicketData jobTicketData = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.JobTicketData();
			jobTicketData.JobTicketList = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.JobTicketList();
			// EndFlag の設定値を初期化
			jobTicketData.EndFlag = "2";
			// start 4, length 3, total 5 reads indexes 3 and 4, then i = 5 reaches total and sets
			// "1". start 1, length 5, total 5 stops exactly at the end and also sets "1".
			for (int i = start-1; i < (start+length)-1; i++)
			{
				// 要求範囲がJobTicketListの件数を超えた場合
				if(i >= total)
				{
					// 全て終了
					jobTicketData.EndFlag = "1";
					break;
				}
				jobTicketData.JobTicketList.Add((JobTicketData)m_JobTicketList[i]);
			}
			// 要求範囲がJobTicketListの最後まで達した場合
			if((start+length)-1 >= total)
			{
				// This covers a window that ends exactly at the last ticket without the loop
				// breaking: start 3, length 3, total 5 gives 5 >= 5. Start 1, length 2, total 5
				// gives 2 < 5, so EndFlag stays "2".
				jobTicketData.EndFlag = "1";
			}
			// TotalItem is the full ticket count as text, not the number copied into this page.
			jobTicketData.TotalItem = m_JobTicketList.Count.ToString();
			return jobTicketData;
		}

		/// <summary>イベント発生時の次画面IDを取得する。</summary>
		/// <param name="controlID">イベントを発生させるコントロールのID</param>
		/// <returns>画面クラスのID</returns>
		public override string NextScreenID(string controlID)
		{
			return null;
		}

		/// <summary>画面の種別を取得する。</summary>
		/// <returns></returns>
		protected override EnumScreenType GetScreenType()
		{
			return EnumScreenType.JobTicket;
		}
		#region コストラクタ、デストラクタ
		/// <summary>Constructr</summary>
		public JobTicketScreen() : base()
		{
			m_JobTicketList = new ArrayList();
		}
		/// <summary>Destructr</summary>
		~JobTicketScreen()
		{
			Dispose();
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
			m_JobTicketList.Clear();
			base.Dispose();
		}
		#endregion
	}
}
