namespace TASK
{
	class TrapData
	{
		public struct FusionData
		{
			public struct Datetime
			{
				public int year;
				public int month;
				public int day;
				public int hour;
				public int minute;
			}

			public struct Debug
			{
				public int mainfet_temp_stat;
				public int mainfet_temp_end;
				public int subfet_temp_stat;
				public int subfet_temp_end;
				public int temperature_end;
				public int connecter_short_count;
				public int connector_resist_max;
				public int volt_move_count;
				public bool connecter_virgin;
				public bool use_barcode;
				public int continue_count;
				public int dc_volt_monitor1;
				public int dc_volt_monitor2;
				public int abnormal_out_count;
			}

			public int number;
			public Datetime datetime;
			public string constID;
			public string constnumber;
			public string workerID;
			public int fusion_count;
			public string barcode_type;
			public string manufacture;
			public string connecter_type;
			public string connecter_size;
			public string serial_code;
			public string sdr_code;
			public string connecter_material;
			public string connecter_short_limit;
			public string va_control;
			public string connector_resist;
			public string connector_resist_margin;
			public string connector_resist_retio;
			public string connector_current_time;
			public string connector_current_coefficient;
			public int resist;
			public int temperature;
			public int max_output_volt;
			public int min_output_volt;
			public int max_amp;
			public int min_amp;
			public int max_input_volt;
			public int min_input_volt;
			public int fusion_time;
			public int supply_energy;
			public string error_info;
			public string serial_number;
			public string software_version;
			public string maintenance_date;
			public string hardware_version;
			public string tr40;
			public string tr26;
			public Debug debug;
			public string barcode;
		}
	}
}
