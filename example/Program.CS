using System;

namespace TASK
{
	class Program
	{
		static void Main(string[] args)
		{
			TrapData.FusionData[] records = new TrapData.FusionData[2];
			records[0].number = 0;
			records[0].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 12, day = 14, hour = 9, minute = 30 };
			records[0].workerID = "W01";
			records[0].temperature = 12;
			records[0].resist = 1530;
			records[0].supply_energy = 452;
			records[0].debug.use_barcode = true;
			records[1].number = 1;
			records[1].datetime = new TrapData.FusionData.Datetime { year = 2026, month = 12, day = 14, hour = 10, minute = 15 };
			records[1].workerID = "W02";
			records[1].temperature = 8;
			records[1].resist = 1498;
			records[1].supply_energy = 1210;
			string[] header = { "No.", "作業日・時刻", "作業者ID", "環境温度", "抵抗測定値", "供給エネルギー", "継手情報入力方法" };

			string[,] table = new ToExcel().FusionToString(records, header);
			Console.WriteLine(String.Join(" | ", header));
			for (int j = 0; j < table.GetLength(0); j++)
			{
				string[] row = new string[table.GetLength(1)];
				for (int i = 0; i < row.Length; i++)
				{
					row[i] = table[j, i];
				}
				Console.WriteLine(String.Join(" | ", row));
			}

			new ToCSV().FusionToCSV(records, header, args[0]);
			Console.WriteLine(String.Format("CSV: {0}", args[0]));
		}
	}
}
