using System;

namespace TASK
{
	class ToExcel
	{
		public string[ , ] FusionToString(TrapData.FusionData[] fusion, string[] header)
		{
			string[,] strArray = new string[fusion.Length, header.Length];

			//内容
			for (int j = 0; j < fusion.Length; j++)
			{
				for (int i = 0; i < header.Length; i++)
				{
					switch (header[i])
					{
                        case "No.":
                            strArray[j, i] = Convert.ToString(fusion[j].number + 1);
							break;
						case "作業日・時刻":
							TrapData.FusionData.Datetime t;
                            t = new TrapData.FusionData.Datetime();
							t = fusion[j].datetime;
							strArray[j, i] = t.year + "/" + t.month + "/" + t.day + " " + t.hour + ":" + t.minute;
							break;
                        case "工事番号":
                            strArray[j, i] = fusion[j].constID;
                            break;
                        case "工区番号":
                            strArray[j, i] = fusion[j].constnumber;
                            break;
						case "作業者ID":
							strArray[j, i] = fusion[j].workerID;
							break;
						case "累積融着回数":
							strArray[j, i] = String.Format("{0,5}回", fusion[j].fusion_count);
							break;
						case "BarCode種類":
							strArray[j, i] = fusion[j].barcode_type;
							break;
                        case "継手メーカー":
							strArray[j, i] = fusion[j].manufacture;
							break;
						case "継手種類":
							strArray[j, i] = fusion[j].connecter_type;
							break;
						case "口径":
							strArray[j, i] = fusion[j].connecter_size;
							break;
						case "ロット番号":
							strArray[j, i] = fusion[j].serial_code;
							break;
						case "SDR":
							strArray[j, i] = fusion[j].sdr_code;
							break;
						case "継手材質":
							strArray[j, i] = fusion[j].connecter_material;
							break;
                        case "ショート検知量":
							strArray[j, i] = fusion[j].connecter_short_limit;
							break;
						case "制御":
							strArray[j, i] = fusion[j].va_control;
							break;
						case "抵抗設定値":
							strArray[j, i] = fusion[j].connector_resist;
							break;
						case "抵抗許容差":
							strArray[j, i] = fusion[j].connector_resist_margin;
							break;
						case "抵抗変化率":
							strArray[j, i] = fusion[j].connector_resist_retio;
							break;
						case "標準融着時間":
							strArray[j, i] = fusion[j].connector_current_time;
							break;
						case "時間補正係数":
							strArray[j, i] = fusion[j].connector_current_coefficient;
							break;
						case "抵抗測定値":
							strArray[j, i] = String.Format("{0,5:0.00} Ω", fusion[j].resist / 100f);
							break;
						case "環境温度":
							strArray[j, i] = String.Format("{0,3} ℃", fusion[j].temperature);
							break;
						case "最高出力電圧":
                            strArray[j, i] = String.Format("{0,5:0.0} V", fusion[j].max_output_volt / 10f);
							break;
						case "最低出力電圧":
                            strArray[j, i] = String.Format("{0,5:0.0} V", fusion[j].min_output_volt / 10f);
							break;
						case "最高出力電流":
							strArray[j, i] = String.Format("{0,4:0.00} A", fusion[j].max_amp / 100f);
							break;
						case "最低出力電流":
							strArray[j, i] = String.Format("{0,4:0.00} A", fusion[j].min_amp / 100f);
							break;
						case "最高入力電圧":
							strArray[j, i] = String.Format("{0,3} V", fusion[j].max_input_volt);
							break;
						case "最低入力電圧":
							strArray[j, i] = String.Format("{0,3} V", fusion[j].min_input_volt);
							break;
						case "実融着時間":
							strArray[j, i] = String.Format("{0,4} 秒", fusion[j].fusion_time);
							break;
						case "供給エネルギー":
							strArray[j, i] = String.Format("{0,6:0.0} KJ", fusion[j].supply_energy / 10f);
							break;
						case "作業結果":
							strArray[j, i] = fusion[j].error_info;
							break;
						case "製造番号":
                            strArray[j, i] = fusion[j].serial_number;
							break;
						case "S.W. Version":
							strArray[j, i] = fusion[j].software_version;
							break;
						case "点検年月":
							strArray[j, i] = fusion[j].maintenance_date;
							break;
						case "H.W. Version":
							strArray[j, i] = fusion[j].hardware_version;
							break;
                        case "TR40":
							strArray[j, i] = fusion[j].tr40;
							break;
                        case "TR26":
							strArray[j, i] = fusion[j].tr26;
							break;
                        case "メイン基板FET開始温度":
                            strArray[j, i] = String.Format("{0} ℃", fusion[j].debug.mainfet_temp_stat);
							break;
                        case "メイン基板FET終了温度":
                            strArray[j, i] = String.Format("{0} ℃", fusion[j].debug.mainfet_temp_end);
							break;
                        case "サブ基板FET開始温度":
                            strArray[j, i] = String.Format("{0} ℃", fusion[j].debug.subfet_temp_stat);
							break;
                        case "サブ基板FET終了温度":
                            strArray[j, i] = String.Format("{0} ℃", fusion[j].debug.subfet_temp_end);
							break;
                        case "環境温度終了値":
                            strArray[j, i] = String.Format("{0} ℃", fusion[j].debug.temperature_end);
							break;
                        case "抵抗短絡率":
                            strArray[j, i] = String.Format("{0} ％", fusion[j].debug.connecter_short_count / 10f);
							break;
                        case "継手抵抗上昇最大値":
                            strArray[j, i] = String.Format("{0} Ω", fusion[j].debug.connector_resist_max);
							break;
                        case "AC電圧変動回数":
                            strArray[j, i] = String.Format("{0} 回", fusion[j].debug.volt_move_count);
							break;
                        case "再通電継手":
                            if (fusion[j].debug.connecter_virgin)
                                strArray[j, i] = "新規継手";
                            else
                                strArray[j, i] = "再通電継手";
							break;
                        case "継手情報入力方法":
                            if (fusion[j].debug.use_barcode)
                                strArray[j, i] = "バーコード入力";
                            else
                                strArray[j, i] = "手入力";
                            break;
                        case "連続通電回数":
                            strArray[j, i] = String.Format("{0} 回", fusion[j].debug.continue_count);
							break;
                        case "出力電圧監視(1)":
                            strArray[j, i] = String.Format("{0}", fusion[j].debug.dc_volt_monitor1);
							break;
                        case "出力電圧監視(2)":
                            strArray[j, i] = String.Format("{0}", fusion[j].debug.dc_volt_monitor2);
							break;
                        case "出力電圧変動異常回数":
                            strArray[j, i] = String.Format("{0}", fusion[j].debug.abnormal_out_count);
							break;
                        case "全バーコード表示":
                            strArray[j, i] = fusion[j].barcode;
                            break;
                        default:
                            strArray[j, i] = "";
                            break;
					}
				}
			}
			return strArray;
		}
	}
}
