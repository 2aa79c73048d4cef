using System;
using System.Text;
using System.IO;

namespace TASK
{
	class ToCSV
	{
		public void FusionToCSV(TrapData.FusionData[] fusion, string[] header, string savefilename)
		{
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
            StreamWriter sw = new StreamWriter(savefilename, false, sjisEnc);
            //ヘッダ
            int i=0;
			foreach(string h in header)
			{
                i++;
				string hd = h;
				hd = "\"" + hd + "\"";
				sw.Write(hd);
				if (header.Length > i)
				{
					sw.Write(",");
				}
			}
			sw.Write("\r\n");

			//内容
			for (int j = 0; j < fusion.Length; j++)
			{
				i = 0;
				foreach (string h in header)
				{
					i++;
					string item = "";
					switch (h)
					{
						case "No.":
							item = String.Format("{0,4}",fusion[j].number+1);
							break;
						case "作業日・時刻":
							TrapData.FusionData.Datetime t;
                            t = new TrapData.FusionData.Datetime();
							t = fusion[j].datetime;
							item = t.year + "/" + t.month + "/" + t.day + " " + t.hour + ":" + t.minute;
							break;
                        case "工事番号":
                            item = fusion[j].constID;
                            break;
                        case "工区番号":
                            item = fusion[j].constnumber;
                            break;
						case "作業者ID":
							item = fusion[j].workerID;
							break;
						case "累積融着回数":
							item = String.Format("{0,5}回", fusion[j].fusion_count);
							break;
						case "BarCode種類":
							item = fusion[j].barcode_type;
							break;
                        case "継手メーカー":
							item = fusion[j].manufacture;
							break;
						case "継手種類":
							item = fusion[j].connecter_type;
							break;
						case "口径":
							item = fusion[j].connecter_size;
							break;
						case "ロット番号":
							item = fusion[j].serial_code;
							break;
						case "SDR":
							item = fusion[j].sdr_code;
							break;
						case "継手材質":
							item = fusion[j].connecter_material;
							break;
                        case "ショート検知量":
							item = fusion[j].connecter_short_limit;
							break;
						case "制御":
							item = fusion[j].va_control;
							break;
						case "抵抗設定値":
							item = fusion[j].connector_resist;
							break;
						case "抵抗許容差":
							item = fusion[j].connector_resist_margin;
							break;
						case "抵抗変化率":
							item = fusion[j].connector_resist_retio;
							break;
						case "標準融着時間":
							item = fusion[j].connector_current_time;
							break;
						case "時間補正係数":
							item = fusion[j].connector_current_coefficient;
							break;
						case "抵抗測定値":
							item = String.Format("{0,5:0.00} Ω", fusion[j].resist / 100f);
							break;
						case "環境温度":
							item = String.Format("{0,3} ℃", fusion[j].temperature);
							break;
						case "最高出力電圧":
							item = String.Format("{0,5:0.0} V", fusion[j].max_output_volt / 10f);
							break;
						case "最低出力電圧":
							item = String.Format("{0,5:0.0} V", fusion[j].min_output_volt / 10f);
							break;
						case "最高出力電流":
							item = String.Format("{0,4:0.00} A", fusion[j].max_amp / 100f);
							break;
						case "最低出力電流":
							item = String.Format("{0,4:0.00} A", fusion[j].min_amp / 100f);
							break;
						case "最高入力電圧":
							item = String.Format("{0,3} V", fusion[j].max_input_volt);
							break;
						case "最低入力電圧":
							item = String.Format("{0,3} V", fusion[j].min_input_volt);
							break;
						case "実融着時間":
							item = String.Format("{0,4} 秒", fusion[j].fusion_time);
							break;
						case "供給エネルギー":
							item = String.Format("{0,6:0.0} KJ", fusion[j].supply_energy/10f);
							break;
						case "作業結果":
							item = fusion[j].error_info;
							break;
						case "製造番号":
							item = fusion[j].serial_number;
							break;
						case "S.W. Version":
							item = fusion[j].software_version;
							break;
						case "点検年月":
							item = fusion[j].maintenance_date;
							break;
						case "H.W. Version":
							item = fusion[j].hardware_version;
							break;
                        case "TR40":
							item = fusion[j].tr40;
							break;
                        case "TR26":
							item = fusion[j].tr26;
							break;
                        case "メイン基板FET開始温度":
                            item = String.Format("{0} ℃", fusion[j].debug.mainfet_temp_stat);
							break;
                        case "メイン基板FET終了温度":
                            item = String.Format("{0} ℃", fusion[j].debug.mainfet_temp_end);
							break;
                        case "サブ基板FET開始温度":
                            item = String.Format("{0} ℃", fusion[j].debug.subfet_temp_stat);
							break;
                        case "サブ基板FET終了温度":
                            item = String.Format("{0} ℃", fusion[j].debug.subfet_temp_end);
							break;
                        case "環境温度終了値":
                            item = String.Format("{0} ℃", fusion[j].debug.temperature_end);
							break;
                        case "抵抗短絡率":
                            item = String.Format("{0} ％", fusion[j].debug.connecter_short_count / 10f);
							break;
                        case "継手抵抗上昇最大値":
                            item = String.Format("{0} Ω", fusion[j].debug.connector_resist_max);
							break;
                        case "AC電圧変動回数":
                            item = String.Format("{0} 回", fusion[j].debug.volt_move_count);
							break;
                        case "再通電継手":
                            if (fusion[j].debug.connecter_virgin)
                                item = "新規継手";
                            else
                                item = "再通電継手";
							break;
                        case "継手情報入力方法":
                            if (fusion[j].debug.use_barcode)
                                item = "バーコード入力";
                            else
                                item = "手入力";
                            break;
                        case "連続通電回数":
                            item = String.Format("{0} 回", fusion[j].debug.continue_count);
							break;
                        case "出力電圧監視(1)":
                            item = String.Format("{0}", fusion[j].debug.dc_volt_monitor1);
							break;
                        case "出力電圧監視(2)":
                            item = String.Format("{0}", fusion[j].debug.dc_volt_monitor2);
							break;
                        case "出力電圧変動異常回数":
                            item = String.Format("{0}", fusion[j].debug.abnormal_out_count);
							break;
					}
					item = "\"" + item + "\"";
					sw.Write(item);
					if (header.Length > i)
					{
						sw.Write(",");
					}
				}
				sw.Write("\r\n");
			}

			sw.Close();

		}
	}
}
