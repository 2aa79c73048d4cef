using System.IO;
using System.Text;
using Xunit;

namespace TASK
{
	public class ToCSVTest
	{
		[Fact]
		public void FusionToCSV_WritesQuotedShiftJisRows()
		{
			TrapData.FusionData[] fusion = new TrapData.FusionData[2];
			fusion[0].number = 0;
			fusion[0].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 12, day = 14, hour = 9, minute = 5 };
			fusion[0].workerID = "W01";
			fusion[0].temperature = 12;
			fusion[0].resist = 1530;
			fusion[0].supply_energy = 452;
			fusion[0].debug.use_barcode = true;
			fusion[1].number = 1;
			fusion[1].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 1, day = 2, hour = 13, minute = 45 };
			fusion[1].workerID = "W02";
			fusion[1].temperature = -3;
			fusion[1].resist = 98;
			fusion[1].supply_energy = 1210;
			fusion[1].debug.use_barcode = false;
			string[] header = { "No.", "作業日・時刻", "作業者ID", "環境温度", "抵抗測定値", "供給エネルギー", "継手情報入力方法", "備考" };
			string path = Path.GetTempFileName();

			new ToCSV().FusionToCSV(fusion, header, path);

			string text = Encoding.GetEncoding("Shift_JIS").GetString(File.ReadAllBytes(path));
			File.Delete(path);
			Assert.Equal(
				"\"No.\",\"作業日・時刻\",\"作業者ID\",\"環境温度\",\"抵抗測定値\",\"供給エネルギー\",\"継手情報入力方法\",\"備考\"\r\n" +
				"\"   1\",\"2026/12/14 9:5\",\"W01\",\" 12 ℃\",\"15.30 Ω\",\"  45.2 KJ\",\"バーコード入力\",\"\"\r\n" +
				"\"   2\",\"2026/1/2 13:45\",\"W02\",\" -3 ℃\",\" 0.98 Ω\",\" 121.0 KJ\",\"手入力\",\"\"\r\n",
				text);
		}
	}
}
