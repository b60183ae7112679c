using System;
using System.IO.Ports;
using MELLENEX;

namespace WELRATRA
{
	/**
	* Provides a customization of EMC_DEVICE_CLI that is specific to the 6631 device.
	* Address assignments specific to the 6631 are made.
	* Note that the 6631 does not write an address prompt after an EOL, only a command prompt.
	* As a result, the GetRegister method is overridden to query specifically for the command prompt.
	*/
	public class _6631 : EMC_DEVICE_CLI
	{
		protected override void InitAddresses()
		{
			base.LF_ADDR = 337;
			base.T_ADDR = 394;
			base.V_ADDR[1] = 340;
			base.V_ADDR[2] = 342;
			base.V_ADDR[3] = 344;
			base.I_ADDR[0] = 338;
			base.I_ADDR[1] = 341;
			base.I_ADDR[2] = 343;
			base.I_ADDR[3] = 345;
			base.P_ADDR[0] = 359;
			base.P_ADDR[1] = 356;
			base.P_ADDR[2] = 357;
			base.P_ADDR[3] = 358;
			base.Q_ADDR[0] = 363;
			base.Q_ADDR[1] = 360;
			base.Q_ADDR[2] = 361;
			base.Q_ADDR[3] = 362;
			base.S_ADDR[0] = 367;
			base.S_ADDR[1] = 364;
			base.S_ADDR[2] = 365;
			base.S_ADDR[3] = 366;
			base.FV_ADDR[1] = 384;
			base.FV_ADDR[2] = 385;
			base.FV_ADDR[3] = 386;
			base.FI_ADDR[0] = 379;
			base.FI_ADDR[1] = 376;
			base.FI_ADDR[2] = 377;
			base.FI_ADDR[3] = 378;
			base.FP_ADDR[0] = 371;
			base.FP_ADDR[1] = 368;
			base.FP_ADDR[2] = 369;
			base.FP_ADDR[3] = 370;
			base.FQ_ADDR[0] = 393;
			base.FQ_ADDR[1] = 390;
			base.FQ_ADDR[2] = 391;
			base.FQ_ADDR[3] = 392;
			base.HV_ADDR[1] = 387;
			base.HV_ADDR[2] = 388;
			base.HV_ADDR[3] = 389;
			base.HI_ADDR[0] = 383;
			base.HI_ADDR[1] = 380;
			base.HI_ADDR[2] = 381;
			base.HI_ADDR[3] = 382;
			base.HP_ADDR[0] = 375;
			base.HP_ADDR[1] = 372;
			base.HP_ADDR[2] = 373;
			base.HP_ADDR[3] = 374;
			base.HQ_ADDR[0] = 398;
			base.HQ_ADDR[1] = 395;
			base.HQ_ADDR[2] = 396;
			base.HQ_ADDR[3] = 397;
			base.PF_ADDR[1] = 338;
			base.PF_ADDR[1] = 346;
			base.PF_ADDR[2] = 347;
			base.PF_ADDR[3] = 348;
		}

		protected override void InitializeCommon()
		{
			this.myEOL = "\r";
		}

		#region METHOD OVERRIDES

		/**
		* This 6631-specific method works as follows:
		* - It constructs an appropriate request string and sends it.
		* - It reads the response until the command prompt '>' is found.
		* - The first line of the response must be the echo of the request;
		*   the second line is parsed as a hexadecimal value.
		* - If the parseable response is found, it is returned.
		*   Otherwise, the request is retried and finally an error is returned.
		*/

		public override bool GetRegister(int address, ref uint data)
		{
			bool success = false;
			int i = 0;
			string request = string.Format("){0,0:X0}", address);
			string response = "";

			if (myConnection == null || !myConnection.IsOpen)
				return false;

			try
			{
				while (success == false && i <= retries_allowed)
				{
					success = true;
					i++;
					response = "";

					myConnection.ClearConnection();
					// Send Command
					myConnection.Write(request + myEOL);

					// Parse Response
					for (int j = 0; j < 255; j++)
					{
						try
						{
							response += (char)myConnection.ReadChar();
						}
						catch
						{// Read Timeout encountered.  Stop trying.
							success = false;
							break;
						}
						// Check Command Prompt
						if (response[j] == '>')
						{ // Command Prompt Detected, Process Response
							string[] s = response.Split('\n');

							if (s.GetLength(0) > 0)
							{
								s[0] = s[0].Trim();
								// Check echo of Request
								if (s[0] != request)
								{
									success = false;
									break;
								}
							}
							if (s.GetLength(0) > 1)
							{
								s[1] = s[1].Trim();
								try
								{
									data = System.Convert.ToUInt32(s[1],16);
									break;
								}
								catch
								{
									success = false;
									break;
								}

							}
							else
							{
								success = false;
								break;
							}
						}
					}
					if (response.IndexOf('>') < 0)
						success = false;
				}
				return success;
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
