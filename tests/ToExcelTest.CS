using Xunit;

namespace TASK
{
	public class ToExcelTest
	{
		[Fact]
		public void FusionToString_FillsEveryNamedColumn()
		{
			TrapData.FusionData[] fusion = new TrapData.FusionData[2];
			fusion[0].number = 0;
			fusion[0].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 12, day = 14, hour = 9, minute = 5 };
			fusion[0].constID = "K-001";
			fusion[0].resist = 1234;
			fusion[0].max_output_volt = 395;
			fusion[0].debug.connecter_virgin = true;
			fusion[0].barcode = "ABC123";
			fusion[1].number = 1;
			fusion[1].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 1, day = 2, hour = 13, minute = 45 };
			fusion[1].constID = "K-002";
			fusion[1].resist = 98;
			fusion[1].max_output_volt = 1000;
			fusion[1].debug.connecter_virgin = false;
			fusion[1].barcode = "XYZ789";
			string[] header = { "No.", "作業日・時刻", "工事番号", "抵抗測定値", "最高出力電圧", "再通電継手", "全バーコード表示", "備考" };

			string[,] table = new ToExcel().FusionToString(fusion, header);

			Assert.Equal(2, table.GetLength(0));
			Assert.Equal(8, table.GetLength(1));
			Assert.Equal(new string[,]
			{
				{ "1", "2026/12/14 9:5", "K-001", "12.34 Ω", " 39.5 V", "新規継手", "ABC123", "" },
				{ "2", "2026/1/2 13:45", "K-002", " 0.98 Ω", "100.0 V", "再通電継手", "XYZ789", "" },
			}, table);
		}
	}
}
