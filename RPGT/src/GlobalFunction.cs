/*
 * Static helpers for the RPGT forms: string casing, decimal-place counting, month abbreviations, a
 * reversible XOR-to-hex string cipher, building empty per-person DataSets, and recalculating
 * apportioned amounts. The two Recalculate methods read one agreement's buyers, sellers and
 * properties through the shared aInfo object. Per property they then either split stored totals
 * across persons and write each share back, or sum the stored per-person shares and write the
 * total back. Encryption/Decryption and EncryptionKey/DecryptionKey work as pairs: text must be
 * decoded by the routine matching the one that encoded it. Get_YearMonthDay breaks a date range
 * into years, months and days.
 */
using System;
using System.IO;

using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using RPGT.Common.Configuration;
using RPGT.BusinessFacade;
using RPGT.Common;
using System.Reflection;


namespace RPGT
{
	public class GlobalFunction
	{
		public GlobalFunction()
		{
		}

		/// <summary>
		/// Single AgreementInfo shared by every static method here; all record reads, existence
		/// checks, inserts and updates in the recalculation methods go through it.
		/// </summary>
		static AgreementInfo aInfo = new AgreementInfo();

		/// <summary>
		/// Forces a full garbage collection; any exception from it is swallowed, so callers never
		/// fail here.
		/// </summary>
		public static void Clean_GarbageMemory()
		{
			try
			{
				GC.Collect();
			}
			catch{}
		}

		/// <summary>
		/// Copies an embedded resource of the calling assembly to destpath in 4 KB chunks until
		/// Read returns 0, creating or overwriting the file. An unknown resource name gives a null
		/// stream, so Read throws after the destination file has already been created empty.
		/// </summary>
		public static void LoadManifestResource(string name, string destpath)
		{
			Assembly assembly = Assembly.GetCallingAssembly();
			using( Stream resourceStream = assembly.GetManifestResourceStream( name ) )
			{
				using( FileStream fileStream = new FileStream( destpath, FileMode.Create, FileAccess.Write, FileShare.None ))
				{
					byte[] bytes = new byte[ 4096 ];
					int read = resourceStream.Read( bytes, 0, bytes.Length );
					while ( read > 0 )
					{
						fileStream.Write( bytes, 0, read );
						read = resourceStream.Read( bytes, 0, bytes.Length );
					}
				}
			}	
		}

		/// <summary>
		/// Counts the digits after the period in aValue's string form, ignoring trailing zeros.
		/// Example: 12.3400 gives "12.3400", trimmed to "12.34"; the period is at index 2, so 5 - 2
		/// - 1 = 2. 10.00 trims to "10." and gives 0. A value with no period returns 0 at once.
		/// Only a period is looked for, so a culture with another decimal separator always yields
		/// 0.
		/// </summary>
		public static int TotalDecimalPlace(decimal aValue)
		{
			int lvalue = 0;
			int i;
			bool found = false;

			try
			{
				string temp = aValue.ToString();
				i = temp.IndexOf(".");
				if(i == -1)
					return lvalue;

				// Strips trailing zeros one at a time; the period itself ends the loop because it
				// is not a zero.
				while(!found)
				{
					if(temp.EndsWith("0"))
						temp = temp.Substring(0, temp.Length - 1);
					else
						found = true;
				}

				i = temp.IndexOf(".");
				if(i == -1)
					lvalue = 0;
				else
					lvalue = temp.Length - i - 1;
				
				return lvalue;
			}
			catch
			{
				return 0;
			}

		}

		/// <summary>
		/// Upper-cases the first character, lower-cases the rest, then upper-cases each character
		/// that follows a space, tab, newline or period. Example: "hELLO wORLD" becomes "Hello
		/// World". prevChar is empty at index 0 of the remainder, so the input's second character
		/// is never capitalised, even after a leading space. Blank input returns ""; null throws on
		/// Trim.
		/// </summary>
		public static string ProperCase(string strParam) 
		{
			if (strParam.Trim().Length == 0) 
			{
				return "";
			}

			string result = strParam.Substring(0, 1).ToUpper();

			strParam = strParam.Substring(1).ToLower();
			string prevChar = "";
			for(int index = 0; index < strParam.Length; index++) 
			{
				if (index > 0) 
				{
					prevChar = strParam.Substring(index - 1, 1);
				}

				if (prevChar.Equals(" ") || prevChar.Equals("\t") || prevChar.Equals("\n") || prevChar.Equals(".")) 
				{
					result += strParam.Substring(index, 1).ToUpper();
				} 
				else 
				{
					result += strParam.Substring(index, 1);
				}
			}

			return result;
		}

		/// <summary>
		/// Returns s with its characters in reverse order; the ciphers use it as the key when
		/// cryptoKey is null or empty.
		/// </summary>
		private static string Reverse(string s)
		{
			System.Text.StringBuilder temp = new System.Text.StringBuilder(s.Length);

			for (int loop = s.Length - 1; loop >= 0; loop--)
				temp.Append(s[loop]);

			return(temp.ToString());

		}

		/// <summary>
		/// Turns the key into a string of decimal digits by writing out each character's code
		/// modulo 255, so every character of the result is '0' to '9'. Example: "AB" gives "6566".
		/// The ciphers XOR text against these digit characters, not against the key's own
		/// characters.
		/// </summary>
		private static string ToAsciiCodeString(string s)
		{
			System.Text.StringBuilder bld = new System.Text.StringBuilder(s.Length * 3);
			foreach (char c in s)
				bld.Append((int)c % 255);

			return(bld.ToString());
		}

		/// <summary>
		/// Hex-encodes aKey XORed with the digit string of cryptoKey, cycling through the digits,
		/// then appends "-" and the sum of cryptoKey's character codes as a check value for
		/// DecryptionKey. Example: for key "AB" the digits are "6566"; text 'a' (97) XOR '6' (54) =
		/// 87, written "57". Any exception, including a null cryptoKey reaching EnhanceaKey,
		/// returns "".
		/// </summary>
		public static string EncryptionKey(string aKey, string cryptoKey)
		{
			decimal keyvalue = 0;
			try
			{
				// The check value is computed before the empty-key fallback, so an empty cryptoKey
				// gives a check value of 0.
				keyvalue = EnhanceaKey(cryptoKey);
				if (cryptoKey == null || cryptoKey.Length <= 0)
					cryptoKey=Reverse(aKey);

				string cryptoString = ToAsciiCodeString(cryptoKey);
				System.Text.StringBuilder retString = new System.Text.StringBuilder(aKey.Length * 2);

				int keyIndex = 0;

				for (int index = 0; index < aKey.Length; index++)
				{
					// {0:X2} writes each XORed code as upper-case hex, at least two digits; the
					// decoders read back exactly two digits per character.
					retString.AppendFormat("{0:X2}", (int)aKey[index] ^ cryptoString[keyIndex]);

					// Wraps the key index, so a key shorter than the text repeats.
					if (++keyIndex >= cryptoString.Length)
						keyIndex = 0;
				}

				return retString.ToString() + "-" + keyvalue.ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Reverses EncryptionKey. It splits at the first "-", parses the part after it as a
		/// decimal and compares it with the character-code sum of cryptoKey; a mismatch returns
		/// string.Empty. Otherwise each pair of hex digits before the dash is parsed and XORed with
		/// the cycling key digits. A missing dash, a non-numeric check value or bad hex all reach
		/// the catch and return "".
		/// </summary>
		public static string DecryptionKey(string aKey, string cryptoKey)
		{
			int indexkeyvalue = 0;
			decimal keyvalue = 0;

			try
			{
				indexkeyvalue = aKey.IndexOf("-");
				decimal currvaluekey = Convert.ToDecimal(aKey.Substring(indexkeyvalue + 1, aKey.Length - indexkeyvalue -1));
				keyvalue = EnhanceaKey(cryptoKey);
				if (currvaluekey != keyvalue)
					return string.Empty;

				aKey = aKey.Substring(0, indexkeyvalue);

				if (cryptoKey == null || cryptoKey.Length <= 0)
					cryptoKey=Reverse(aKey);

				string cryptoString = ToAsciiCodeString(cryptoKey);
				System.Text.StringBuilder retString = new System.Text.StringBuilder(aKey.Length / 2);
				int keyIndex = 0;

				// Steps two hex digits at a time; the (index + 1) bound ignores an odd trailing
				// digit.
				for (int index = 0; (index + 1) < aKey.Length; index += 2)
				{
					retString.Append((char)(Convert.ToInt32(aKey.Substring(index, 2), 16) ^ cryptoString[keyIndex]));

					if (++keyIndex >= cryptoString.Length)
						keyIndex = 0;
				}
				return retString.ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Sums the character codes of s; example: "AB" gives 65 + 66 = 131. Throws on null, which
		/// the callers' catch blocks turn into "".
		/// </summary>
		private static decimal EnhanceaKey(string s)
		{
			decimal keyvalue = 0;
			foreach (char c in s)
				keyvalue += Convert.ToInt32(c);
			return keyvalue;
		}

        /// <summary>
        /// Same XOR-to-hex scheme as EncryptionKey, but with a fixed cryptoKey and no check suffix,
        /// giving two hex digits per input character. It has no catch, so a null aKey throws to the
        /// caller.
        /// </summary>
        public static string Encryption(string aKey)
		{
			string cryptoKey = "YOUR_CRYPTO_KEY";
			if (cryptoKey == null || cryptoKey.Length <= 0)
				cryptoKey=Reverse(aKey);

			string cryptoString = ToAsciiCodeString(cryptoKey);
			System.Text.StringBuilder retString = new System.Text.StringBuilder(aKey.Length * 2);

			int keyIndex = 0;

			for (int index = 0; index < aKey.Length; index++)
			{
				retString.AppendFormat("{0:X2}", (int)aKey[index] ^ cryptoString[keyIndex]);

				if (++keyIndex >= cryptoString.Length)
					keyIndex = 0;
			}

			return retString.ToString();
		}

		/// <summary>
		/// Inverse of Encryption with the same fixed key: it turns each pair of hex digits back
		/// into a character and ignores an odd trailing digit. Non-hex input makes Convert.ToInt32
		/// throw, and nothing here catches it.
		/// </summary>
		public static string Decryption(string aKey)
		{
			string cryptoKey = "YOUR_CRYPTO_KEY";

			if (cryptoKey == null || cryptoKey.Length <= 0)
				cryptoKey=Reverse(aKey);

			string cryptoString = ToAsciiCodeString(cryptoKey);
			System.Text.StringBuilder retString = new System.Text.StringBuilder(aKey.Length / 2);
			int keyIndex = 0;

			for (int index = 0; (index + 1) < aKey.Length; index += 2)
			{
				retString.Append((char)(Convert.ToInt32(aKey.Substring(index, 2), 16) ^ cryptoString[keyIndex]));

				if (++keyIndex >= cryptoString.Length)
					keyIndex = 0;
			}

			return retString.ToString();
		}

		/// <summary>
		/// Maps 1 to 12 to a three-letter English month abbreviation; any other value returns "".
		/// </summary>
		public static string ConvertMonth(int aMonth)
		{
			string lTemp = "";
			
			switch (aMonth)
			{
				case 1:lTemp = "Jan";
					break;
				case 2:lTemp = "Feb";
					break;
				case 3:lTemp = "Mar";
					break;
				case 4:lTemp = "Apr";
					break;
				case 5:lTemp = "May";
					break;
				case 6:lTemp = "Jun";
					break;
				case 7:lTemp = "Jul";
					break;
				case 8:lTemp = "Aug";
					break;
				case 9:lTemp = "Sep";
					break;
				case 10:lTemp = "Oct";
					break;
				case 11:lTemp = "Nov";
					break;
				case 12:lTemp = "Dec";
					break;
			}
			return lTemp;
		}

		/// <summary>
		/// Builds a new DataSet holding one DisposalInfo table. AgreeId and PropertyId default to 0
		/// and DisposalId auto-increments from 1. DisposalDesc is unique, non-null and at most 50
		/// characters, and TotalAmt defaults to 0. Then one decimal column, default 0, is added for
		/// each buyer row and named by its PersonId, so a row can carry a share per buyer. Two
		/// buyers with the same PersonId make Columns.Add throw a DuplicateNameException.
		/// </summary>
		public static DataSet CreateDataSet_DisposalInfo(DsAgreement dsProperty, DsAgreement dsBuyer)
		{
			DataSet dataSet = new DataSet();
			//throw if null
			if ( dataSet == null ) 
			{ 
				throw new ArgumentNullException( "dataSet", "dataSet must not be null" ); 
			}
			DataTable dataTable = null;
			if(dataSet.Tables.Contains("DisposalInfo"))
			{
				dataTable = dataSet.Tables["DisposalInfo"];
			}
			else
			{
				//create the DataTable
				dataTable = dataSet.Tables.Add("DisposalInfo");
			}

			//Define fixed coloumn
			DataColumn dataColumn;
			dataColumn = new DataColumn("AgreeId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataColumn.AllowDBNull = false; //not null
			dataColumn.DefaultValue = 0;  
			
			DataColumn dataPropertyColumn;									
			dataPropertyColumn = new DataColumn("PropertyId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataPropertyColumn.AllowDBNull = false;								
			dataPropertyColumn.DefaultValue = 0;
			
			DataColumn dataColumn2;
			dataColumn2 = new DataColumn("DisposalId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataColumn2.AutoIncrement = true; //AutoIncrement = true
			dataColumn2.AutoIncrementSeed = 1;  
			dataColumn2.AllowDBNull = false; //not null

			DataColumn dataColumn3;
			dataColumn3 = new DataColumn("DisposalDesc", typeof(System.String), null, System.Data.MappingType.Element);
			dataColumn3.AllowDBNull = false; //not null
			dataColumn3.Unique = true;
			dataColumn3.MaxLength = 50;

			DataColumn dataColumn4;
			dataColumn4 = new DataColumn("TotalAmt", typeof(System.Decimal), null, System.Data.MappingType.Element);
			dataColumn4.AllowDBNull = false; //not null
			dataColumn4.DefaultValue = 0m;

			dataTable.Columns.Add(dataColumn);
			dataTable.Columns.Add(dataPropertyColumn);
			dataTable.Columns.Add(dataColumn2);
			dataTable.Columns.Add(dataColumn3);
			dataTable.Columns.Add(dataColumn4);
			// Buyer columns are appended in buyer row order after the five fixed columns, so the
			// first one sits at index 5.
			foreach(DsAgreement.BuyerRow r in dsBuyer.Buyer)
			{
				DataColumn dataColumn5;

				dataColumn5 = new DataColumn(r.PersonId.ToString(), typeof(System.Decimal), null, System.Data.MappingType.Element);
				dataColumn5.AllowDBNull = false; //not null
				dataColumn5.DefaultValue = 0m;
				
				dataTable.Columns.Add(dataColumn5);

			}
			return dataSet;
		}

		/// <summary>
		/// Same layout as CreateDataSet_DisposalInfo, for a DisposalReceivedInfo table keyed by
		/// DisposalRId and DisposalRDesc, with one decimal column per seller PersonId instead of
		/// per buyer.
		/// </summary>
		public static DataSet CreateDataSet_DisposalReceivedInfo(DsAgreement dsProperty, DsAgreement dsSeller)
		{
			DataSet dataSet = new DataSet();
			//throw if null
			if ( dataSet == null ) 
			{ 
				throw new ArgumentNullException( "dataSet", "dataSet must not be null" ); 
			}
			DataTable dataTable = null;
			if(dataSet.Tables.Contains("DisposalReceivedInfo"))
			{
				dataTable = dataSet.Tables["DisposalReceivedInfo"];
			}
			else
			{
				//create the DataTable
				dataTable = dataSet.Tables.Add("DisposalReceivedInfo");
			}

			//Define fixed coloumn
			DataColumn dataColumn;
			dataColumn = new DataColumn("AgreeId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataColumn.AllowDBNull = false; //not null
			dataColumn.DefaultValue = 0;  

			DataColumn dataPropertyColumn;									
			dataPropertyColumn = new DataColumn("PropertyId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataPropertyColumn.AllowDBNull = false;								
			dataPropertyColumn.DefaultValue = 0;

			DataColumn dataColumn2;
			dataColumn2 = new DataColumn("DisposalRId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataColumn2.AutoIncrement = true; //AutoIncrement = true
			dataColumn2.AutoIncrementSeed = 1;  
			dataColumn2.AllowDBNull = false; //not null

			DataColumn dataColumn3;
			dataColumn3 = new DataColumn("DisposalRDesc", typeof(System.String), null, System.Data.MappingType.Element);
			dataColumn3.AllowDBNull = false; //not null
			dataColumn3.Unique = true;
			dataColumn3.MaxLength = 50;

			DataColumn dataColumn4;
			dataColumn4 = new DataColumn("TotalAmt", typeof(System.Decimal), null, System.Data.MappingType.Element);
			dataColumn4.AllowDBNull = false; //not null
			dataColumn4.DefaultValue = 0m;

			dataTable.Columns.Add(dataColumn);
			dataTable.Columns.Add(dataPropertyColumn);
			dataTable.Columns.Add(dataColumn2);
			dataTable.Columns.Add(dataColumn3);
			dataTable.Columns.Add(dataColumn4);
			foreach(DsAgreement.SellerRow r in dsSeller.Seller)
			{
				DataColumn dataColumn5;

				dataColumn5 = new DataColumn(r.PersonId.ToString(), typeof(System.Decimal), null, System.Data.MappingType.Element);
				dataColumn5.AllowDBNull = false; //not null
				dataColumn5.DefaultValue = 0m;

				dataTable.Columns.Add(dataColumn5);

			}
			return dataSet;
		}

		/// <summary>
		/// Same layout again, for an AcquisetionInfo table keyed by AcquisetionId and
		/// AcquisetionDesc, with one decimal column per seller PersonId.
		/// </summary>
		public static DataSet CreateDataSet_AcquisetionInfo(DsAgreement dsProperty, DsAgreement dsSeller)
		{
			DataSet dataSet = new DataSet();
			//throw if null
			if ( dataSet == null ) 
			{ 
				throw new ArgumentNullException( "dataSet", "dataSet must not be null" ); 
			}
			DataTable dataTable = null;
			if(dataSet.Tables.Contains("AcquisetionInfo"))
			{
				dataTable = dataSet.Tables["AcquisetionInfo"];
			}
			else
			{
				//create the DataTable
				dataTable = dataSet.Tables.Add("AcquisetionInfo");
			}

			//Define fixed coloumn
			DataColumn dataColumn;
			dataColumn = new DataColumn("AgreeId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataColumn.AllowDBNull = false; //not null
			dataColumn.DefaultValue = 0;  

			DataColumn dataPropertyColumn;									
			dataPropertyColumn = new DataColumn("PropertyId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataPropertyColumn.AllowDBNull = false;								
			dataPropertyColumn.DefaultValue = 0;

			DataColumn dataColumn2;
			dataColumn2 = new DataColumn("AcquisetionId", typeof(System.Int32), null, System.Data.MappingType.Element);
			dataColumn2.AutoIncrement = true; //AutoIncrement = true
			dataColumn2.AutoIncrementSeed = 1;  
			dataColumn2.AllowDBNull = false; //not null

			DataColumn dataColumn3;
			dataColumn3 = new DataColumn("AcquisetionDesc", typeof(System.String), null, System.Data.MappingType.Element);
			dataColumn3.AllowDBNull = false; //not null
			dataColumn3.Unique = true;
			dataColumn3.MaxLength = 50;

			DataColumn dataColumn4;
			dataColumn4 = new DataColumn("TotalAmt", typeof(System.Decimal), null, System.Data.MappingType.Element);
			dataColumn4.AllowDBNull = false; //not null
			dataColumn4.DefaultValue = 0m;

			dataTable.Columns.Add(dataColumn);
			dataTable.Columns.Add(dataPropertyColumn);
			dataTable.Columns.Add(dataColumn2);
			dataTable.Columns.Add(dataColumn3);
			dataTable.Columns.Add(dataColumn4);
			foreach(DsAgreement.SellerRow r in dsSeller.Seller)
			{
				DataColumn dataColumn5;

				dataColumn5 = new DataColumn(r.PersonId.ToString(), typeof(System.Decimal), null, System.Data.MappingType.Element);
				dataColumn5.AllowDBNull = false; //not null
				dataColumn5.DefaultValue = 0m;
				
				dataTable.Columns.Add(dataColumn5);

			}
			return dataSet;
		}

		/// <summary>
		/// Brings one agreement's stored amounts into line in two passes over its properties. Pass
		/// one covers properties with disposal records. With IsAutoAportionDisposal, each
		/// disposal's TotalAmt is split across buyers by PortionOfOwnership and each share is
		/// written to its DisposalPerson row; otherwise TotalAmt is reset to the sum of those rows.
		/// Pass two does the same for Section 21B, splitting Section21BAmt across every
		/// seller-buyer pair or resetting it to the pair sum. Buyers and sellers are read once and
		/// reused for every property.
		/// </summary>
		public static void Recalculate_DisposalPrice(int agreeId)
		{			
			DsAgreement dsProperty = new DsAgreement();
			DsAgreement dsDisposal = new DsAgreement();
			DsAgreement dsDispoalPerson = new DsAgreement();
			DsAgreement dsBuyer = new DsAgreement();
			DsAgreement dsSeller = new DsAgreement();
			DsAgreement dsSectionB = new DsAgreement();

			object obj;
			int maxOrderId;
			object obj2;
			int maxOrderIdSeller;

			decimal amt, amt1 = 0;
			decimal amt2 = 0;
			int personId = 0;
			decimal portion;

			object sum;
			decimal totalamt;
			object sumSeller;
			decimal totalamtSeller;

			object sumAmt;
			decimal sumAmtbyProperty;
			object objSectionB;
			decimal sumAmtbySectionB;
			
			decimal portionB;
			decimal portionS;

			int buyer_personId = 0;
			int seller_personId = 0;
			OleDbConnection txConnection = new OleDbConnection(RPGT.Common.Configuration.MyConfiguration.ConnectionString);
			txConnection = null;

			dsBuyer = new DsAgreement();
			dsBuyer = aInfo.GetRecord_Buyer(agreeId, txConnection);
			// Total ownership portion is the divisor for buyer shares; with no buyers Compute
			// returns DBNull and the total becomes 0.
			sum = dsBuyer.Buyer.Compute("SUM(PortionOfOwnership)", string.Format("AgreeId = {0}", agreeId  ));
			totalamt = (sum == DBNull.Value) ? 0 : (decimal)sum;
			// maxOrderId holds the smallest buyer OrderId; that buyer absorbs any rounding
			// remainder. It is 0 when there are no buyers.
			obj = dsBuyer.Buyer.Compute("MIN(OrderId)", string.Format("AgreeId = {0}", agreeId));
			maxOrderId = (obj == DBNull.Value) ? 0 : (int)obj;
			
			dsSeller = new DsAgreement();
			dsSeller = aInfo.GetRecord_Seller(agreeId, txConnection);
			// Seller totals, used only by the Section 21B pass below.
			sumSeller = dsSeller.Seller.Compute("SUM(PortionOfDisposal)", string.Format("AgreeId = {0}", agreeId  ));
			totalamtSeller = (sumSeller == DBNull.Value) ? 0 : (decimal)sumSeller;
			obj2 = dsSeller.Seller.Compute("MIN(OrderId)", string.Format("AgreeId = {0}", agreeId));
			maxOrderIdSeller = (obj2 == DBNull.Value) ? 0 : (int)obj2;
			dsProperty = aInfo.GetRecord_Property(agreeId, txConnection);
			foreach(DsAgreement.PropertyRow rProp in dsProperty.Property)
			{
				//Disposal info
				if(aInfo.Exist_Disposal_In_Property(agreeId, rProp.PropertyId, txConnection))
				{
					if(rProp.IsAutoAportionDisposal)
					{
						dsDisposal = new DsAgreement();
						dsDisposal = aInfo.GetRecord_Disposal(agreeId, rProp.PropertyId, txConnection);
						foreach(DsAgreement.DisposalRow rDispo in dsDisposal.Disposal)
						{
							amt = rDispo.TotalAmt;
							sumAmtbyProperty = 0;
							foreach(DsAgreement.BuyerRow rBuyer in dsBuyer.Buyer)
							{
								portion = rBuyer.PortionOfOwnership;
								try
								{
									// Rounds the share to whole units with Math.Round's default
									// round-half-to-even. A zero totalamt raises
									// DivideByZeroException, which is caught here as a share of 0.
									// Example: amt 100 with three buyers of portion 1 each gives
									// 100 * 1 / 3, rounded to 33 for each, summing to 99.
									amt1 = Math.Round(amt * portion / totalamt, 0);
								}
								catch
								{
									amt1 = 0;
								}
								sumAmtbyProperty = sumAmtbyProperty + amt1;

								//store first person and amount for adjust after finish
								if(rBuyer.OrderId == maxOrderId)
								{
									// Remembers the smallest-OrderId buyer and its rounded share
									// so the remainder can be added to it after the loop.
									personId = rBuyer.PersonId;
									amt2 = amt1;
								}
							    // Upserts the buyer's share: updates the existing DisposalPerson
							    // row, else inserts one.
							    if(aInfo.Exist_DisposalPerson(agreeId, rProp.PropertyId, rDispo.DisposalId, rBuyer.PersonId, txConnection))
									aInfo.Update_DisposalPerson_Amt(agreeId, rProp.PropertyId, rDispo.DisposalId, rBuyer.PersonId, amt1, txConnection);
								else
									aInfo.AddNew_DisposalPerson(agreeId, rProp.PropertyId, rDispo.DisposalId, rBuyer.PersonId, amt1, txConnection);
							}
							// Puts the rounding difference on the remembered buyer. In the example
							// that is 33 + (100 - 99) = 34, so the shares sum exactly to TotalAmt.
							// If totalamt was 0, every share is 0 and the whole amount lands on
							// that buyer.
							if(amt != sumAmtbyProperty)
							{
								amt1 = amt2 + (amt - sumAmtbyProperty);
								if(aInfo.Exist_DisposalPerson(agreeId, rProp.PropertyId, rDispo.DisposalId, personId, txConnection))
									aInfo.Update_DisposalPerson_Amt(agreeId, rProp.PropertyId, rDispo.DisposalId, personId, amt1, txConnection);
								else
									aInfo.AddNew_DisposalPerson(agreeId, rProp.PropertyId, rDispo.DisposalId, personId, amt1, txConnection);
							}
						}
					}
					else
					{
						dsDisposal = new DsAgreement();
						dsDisposal = aInfo.GetRecord_Disposal(agreeId, rProp.PropertyId, txConnection);
						dsDispoalPerson = new DsAgreement();
						dsDispoalPerson = aInfo.GetRecord_DisposalPerson(agreeId, rProp.PropertyId, txConnection);
						foreach(DsAgreement.DisposalRow rDispo in dsDisposal.Disposal)
						{
							// In manual mode the direction reverses: the per-person amounts count,
							// and the disposal's TotalAmt is overwritten with their sum, or 0 when
							// there are none.
							sumAmt = dsDispoalPerson.DisposalPerson.Compute("SUM(Amt)", string.Format("DisposalId = {0}", rDispo.DisposalId));
							sumAmtbyProperty = (sumAmt == DBNull.Value) ? 0 : (decimal)sumAmt;
							aInfo.Update_Disposal_TotalAmt(agreeId, rProp.PropertyId, rDispo.DisposalId, sumAmtbyProperty, txConnection);
						}
					}
				}
			}
			//AutoAportion 21B (DisposalInfo)
			foreach(DsAgreement.PropertyRow rProp in dsProperty.Property)
			{
				// Each seller-buyer pair gets Section21BAmt * sellerPortion/sellerTotal *
				// buyerPortion/buyerTotal, rounded to 2 places. Example: 1000 with two equal
				// sellers and three equal buyers gives 166.67 for each of six pairs, summing to
				// 1000.02. The pair of the smallest-OrderId seller and buyer is then set to 166.67
				// - 0.02 = 166.65. A zero seller or buyer total raises DivideByZeroException out
				// of this method, since no catch surrounds this division.
				if(rProp.IsAutoSection21B)
				{
					sumAmtbyProperty = 0;
					dsSectionB = new DsAgreement();
					dsSectionB = aInfo.GetRecord_Section21B(agreeId, rProp.PropertyId, txConnection);
					foreach(DsAgreement.SellerRow rSeller in dsSeller.Seller)
					{
						portionS = rSeller.PortionOfDisposal;
						if(rSeller.OrderId == maxOrderIdSeller)
						{
							// seller_personId keeps the smallest-OrderId seller for the remainder
							// adjustment.
							seller_personId = rSeller.PersonId;
						}
						foreach(DsAgreement.BuyerRow rBuyer in dsBuyer.Buyer)
						{
							portionB = rBuyer.PortionOfOwnership;
							amt1 = rProp.Section21BAmt * (portionS / totalamtSeller) * (portionB / totalamt);
							amt1 = Math.Round(amt1, 2);

							sumAmtbyProperty = sumAmtbyProperty + amt1;

							//store first person and amount for adjust after finish
							if(rBuyer.OrderId == maxOrderId)
							{
								buyer_personId = rBuyer.PersonId;
								// amt2 is taken only for the pair in which both seller and buyer
								// have the smallest OrderId, the same pair adjusted below.
								if(rSeller.OrderId == maxOrderIdSeller) amt2 = amt1;
							}
							// Upsert keyed by agreement, buyer, seller and property, looked up
							// among the Section21B rows loaded before the loop.
							if(dsSectionB.Section21B.FindByAgreeIdBPersonIdSPersonIdPropertyId(agreeId, rBuyer.PersonId, rSeller.PersonId, rProp.PropertyId) != null)
								aInfo.Update_Section21B_AmtOnly(agreeId, rProp.PropertyId, rSeller.PersonId, rBuyer.PersonId, amt1, txConnection);
							else
								aInfo.AddNew_Section21B(agreeId, rProp.PropertyId, rSeller.PersonId, rBuyer.PersonId, amt1, "", txConnection);
						}
					}
					if(rProp.Section21BAmt != sumAmtbyProperty)
					{
						// Adds the difference to the remembered pair; only an update is issued,
						// since the loop above has already written that pair.
						amt1 = amt2 + (rProp.Section21BAmt - sumAmtbyProperty);
						aInfo.Update_Section21B_AmtOnly(agreeId, rProp.PropertyId, seller_personId, buyer_personId, amt1, txConnection);
					}

				}
				else
				{
					dsSectionB = new DsAgreement();
					dsSectionB = aInfo.GetRecord_Section21B(agreeId, rProp.PropertyId, txConnection);
					// In manual mode the pair amounts count, and the property's Section21BAmt is
					// rewritten only when it differs from their sum.
					objSectionB = dsSectionB.Section21B.Compute("SUM(Amt)", string.Format("AgreeId = {0} AND PropertyId = {1}", agreeId, rProp.PropertyId));
					sumAmtbySectionB = (objSectionB == DBNull.Value) ? 0 : (decimal)objSectionB;
					if(rProp.Section21BAmt != sumAmtbySectionB)
					{
						aInfo.Update_Property_Section21BAmt(agreeId, rProp.PropertyId, sumAmtbySectionB, txConnection);
					}
				}
			}
		}
		
		/// <summary>
		/// Same scheme as Recalculate_DisposalPrice, but shares go to sellers by PortionOfDisposal,
		/// and the rounding remainder goes to the smallest-OrderId seller. Pass one handles
		/// acquisition records and pass two handles disposal-received records. Both passes choose
		/// auto or manual mode by IsAutoAportionAcquisetion, and no 21B pass runs here.
		/// </summary>
		public static void Recalculate_AcquisetionPrice(int agreeId)
		{
			DsAgreement dsProperty = new DsAgreement();
			DsAgreement dsAcquisetion = new DsAgreement();
			DsAgreement dsAcquisetionPerson = new DsAgreement();
			DsAgreement dsDispoalReceivedPerson = new DsAgreement();
			DsAgreement dsSeller = new DsAgreement();
			DsAgreement dsDisposalReceived = new DsAgreement();

			object obj;
			int maxOrderIdSeller;

			decimal amt, amt1;
			decimal amt2 = 0;
			int personId = 0;

			decimal portion;

			object objSumSeller;
			decimal sumSeller;

			object sumAmt;
			decimal sumAmtbyProperty;

			OleDbConnection txConnection = new OleDbConnection(RPGT.Common.Configuration.MyConfiguration.ConnectionString);
			txConnection = null;

			dsSeller = new DsAgreement();
			dsSeller = aInfo.GetRecord_Seller(agreeId, txConnection);
			objSumSeller = dsSeller.Seller.Compute("SUM(PortionOfDisposal)", string.Format("AgreeId = {0}", agreeId  ));
			sumSeller = (objSumSeller == DBNull.Value) ? 0 : (decimal)objSumSeller;
			obj = dsSeller.Seller.Compute("MIN(OrderId)", string.Format("AgreeId = {0}", agreeId));
			maxOrderIdSeller = (obj == DBNull.Value) ? 0 : (int)obj;
			dsProperty = aInfo.GetRecord_Property(agreeId, txConnection);
			foreach(DsAgreement.PropertyRow rProp in dsProperty.Property)
			{
				//Acqisetion info
				if(aInfo.Exist_Acquisetion_In_Property(agreeId, rProp.PropertyId, txConnection))
				{
					if(rProp.IsAutoAportionAcquisetion)
					{
						dsAcquisetion = new DsAgreement();
						dsAcquisetion = aInfo.GetRecord_Acquisetion(agreeId, rProp.PropertyId, txConnection);
						foreach(DsAgreement.AcquisetionRow rAcq in dsAcquisetion.Acquisetion)
						{
							amt = rAcq.TotalAmt;
							sumAmtbyProperty = 0;
							foreach(DsAgreement.SellerRow rSeller in dsSeller.Seller)
							{
								portion = rSeller.PortionOfDisposal;
								try
								{
									// Whole-unit share per seller; a zero seller total is caught
									// as a share of 0, which leaves the full amount to the
									// remainder step.
									amt1 = Math.Round(amt * portion / sumSeller, 0);
								}
								catch
								{
									amt1 = 0;
								}
								sumAmtbyProperty = sumAmtbyProperty + amt1;
								
								//store first person and amount for adjust after finish
								if(rSeller.OrderId == maxOrderIdSeller)
								{
									personId = rSeller.PersonId;
									amt2 = amt1;
								}
							    if(aInfo.Exist_AcquisetionPerson(agreeId, rProp.PropertyId, rAcq.AcquisetionId, rSeller.PersonId, txConnection))
									aInfo.Update_AcquisetionPerson_Amt(agreeId, rProp.PropertyId, rAcq.AcquisetionId, rSeller.PersonId, amt1, txConnection);
								else
									aInfo.AddNew_AcquisetionPerson(agreeId, rProp.PropertyId, rAcq.AcquisetionId, rSeller.PersonId, amt1, txConnection);
							}
							// Adds the rounding remainder to the smallest-OrderId seller so the
							// shares sum to TotalAmt.
							if(amt != sumAmtbyProperty)
							{
								amt1 = amt2 + (amt - sumAmtbyProperty);
								if(aInfo.Exist_AcquisetionPerson(agreeId, rProp.PropertyId, rAcq.AcquisetionId, personId, txConnection))
									aInfo.Update_AcquisetionPerson_Amt(agreeId, rProp.PropertyId, rAcq.AcquisetionId, personId, amt1, txConnection);
								else
									aInfo.AddNew_AcquisetionPerson(agreeId, rProp.PropertyId, rAcq.AcquisetionId, personId, amt1, txConnection);
							}
						}
					}
					else
					{
						dsAcquisetion = new DsAgreement();
						dsAcquisetion = aInfo.GetRecord_Acquisetion(agreeId, rProp.PropertyId, txConnection);
						dsAcquisetionPerson = new DsAgreement();
						dsAcquisetionPerson = aInfo.GetRecord_AcquisetionPerson(agreeId, rProp.PropertyId, txConnection);
						foreach(DsAgreement.AcquisetionRow rAcq in dsAcquisetion.Acquisetion)
						{
							// In manual mode the acquisition's TotalAmt becomes the sum of its
							// per-person amounts.
							sumAmt = dsAcquisetionPerson.AcquisetionPerson.Compute("SUM(Amt)", string.Format("AcquisetionId = {0}", rAcq.AcquisetionId));
							sumAmtbyProperty = (sumAmt == DBNull.Value) ? 0 : (decimal)sumAmt;
							aInfo.Update_Acquisetion_TotalAmt(agreeId, rProp.PropertyId, rAcq.AcquisetionId, sumAmtbyProperty, txConnection);
						}
					}
				}
			}

			foreach(DsAgreement.PropertyRow rProp in dsProperty.Property)
			{
				//DisposalReceived info
				if(aInfo.Exist_DisposalReceived_In_Property(agreeId, rProp.PropertyId, txConnection))
				{
					// Disposal-received records follow the acquisition auto-apportion flag; this
					// method reads no separate flag for them.
					if(rProp.IsAutoAportionAcquisetion)
					{
						dsDisposalReceived = new DsAgreement();
						dsDisposalReceived = aInfo.GetRecord_DisposalReceived(agreeId, rProp.PropertyId, txConnection);
						foreach(DsAgreement.DisposalReceivedRow rDispoR in dsDisposalReceived.DisposalReceived)
						{
							amt = rDispoR.TotalAmt;
							sumAmtbyProperty = 0;
							foreach(DsAgreement.SellerRow rSeller in dsSeller.Seller)
							{
								portion = rSeller.PortionOfDisposal;
								try
								{
									amt1 = Math.Round(amt * portion / sumSeller, 0);
								}
								catch
								{
									amt1 = 0;
								}
								sumAmtbyProperty = sumAmtbyProperty + amt1;

								//store first person and amount for adjust after finish
								if(rSeller.OrderId == maxOrderIdSeller)
								{
									personId = rSeller.PersonId;
									amt2 = amt1;
								}
							    if(aInfo.Exist_DisposalReceivedPerson(agreeId, rProp.PropertyId, rDispoR.DisposalRId, rSeller.PersonId, txConnection))
									aInfo.Update_DisposalReceivedPerson_Amt(agreeId, rProp.PropertyId, rDispoR.DisposalRId, rSeller.PersonId, amt1, txConnection);
								else
									aInfo.AddNew_DisposalReceivedPerson(agreeId, rProp.PropertyId, rDispoR.DisposalRId, rSeller.PersonId, amt1, txConnection);
							}
							if(amt != sumAmtbyProperty)
							{
								amt1 = amt2 + (amt - sumAmtbyProperty);
								if(aInfo.Exist_DisposalReceivedPerson(agreeId, rProp.PropertyId, rDispoR.DisposalRId, personId, txConnection))
									aInfo.Update_DisposalReceivedPerson_Amt(agreeId, rProp.PropertyId, rDispoR.DisposalRId, personId, amt1, txConnection);
								else
									aInfo.AddNew_DisposalReceivedPerson(agreeId, rProp.PropertyId, rDispoR.DisposalRId, personId, amt1, txConnection);
							}
						}
					}
					else
					{
						dsDisposalReceived = new DsAgreement();
						dsDisposalReceived = aInfo.GetRecord_DisposalReceived(agreeId, rProp.PropertyId, txConnection);
						dsDispoalReceivedPerson = new DsAgreement();
						dsDispoalReceivedPerson = aInfo.GetRecord_DisposalReceivedPerson(agreeId, rProp.PropertyId, txConnection);
						foreach(DsAgreement.DisposalReceivedRow rDispoR in dsDisposalReceived.DisposalReceived)
						{
							// In manual mode the disposal-received TotalAmt becomes the per-person
							// sum, or 0 if there are none.
							sumAmt = dsDispoalReceivedPerson.DisposalReceivedPerson.Compute("SUM(Amt)", string.Format("DisposalRId = {0}", rDispoR.DisposalRId));
							sumAmtbyProperty = (sumAmt == DBNull.Value) ? 0 : (decimal)sumAmt;
							aInfo.Update_DisposalReceived_TotalAmt(agreeId, rProp.PropertyId, rDispoR.DisposalRId, sumAmtbyProperty, txConnection);
						}
					}
				}
			}

		}

		/// <summary>
		/// Splits the period from fromDate to toDate, both inclusive, into whole years, then
		/// remaining months, then remaining days, returned as the single YearMonthDay row. Each
		/// unit is found by stepping forward until past bEnd and then backing off one step.
		/// Example: from the 1st of a month to the last day of that month gives 0 years, 1 month, 0
		/// days. A toDate before fromDate gives all zeros. A DateTime overflow is caught and
		/// returns the DataSet with no row.
		/// </summary>
		public static DsDefault Get_YearMonthDay(DateTime fromDate, DateTime toDate)
		{
			DsDefault dsYearMonthDay = new DsDefault();
			DsDefault.YearMonthDayRow rNew;
			DateTime bStart, bEnd;
			int yCnt = 0, mCnt = 0, dCnt = 0;

			try
			{
				// Adding one day makes toDate inclusive, so a range ending on the day before an
				// anniversary still counts the full year or month.
				bEnd = toDate.AddDays(1);
				bStart = fromDate;
				for(; bStart <= bEnd; )
				{
					yCnt = yCnt + 1;
					bStart = bStart.AddYears(1);
				}

				// The loop counts one step past bEnd, or 0 when fromDate is already past it;
				// subtracting one leaves the number of whole steps that fit.
				if(yCnt > 0)
					yCnt = yCnt - 1;

				bStart = fromDate.AddYears(yCnt);
				
				for (; bStart <= bEnd; )
				{
					mCnt = mCnt + 1;
					bStart = bStart.AddMonths(1);
				}

				if(mCnt > 0)
					mCnt = mCnt - 1;

				// Days are counted from fromDate plus the whole years and months, so the remainder
				// follows AddYears and AddMonths, which clamp to the last day of a shorter month.
				bStart = fromDate.AddYears(yCnt);
				bStart = bStart.AddMonths(mCnt);

				for (; bStart <= bEnd; ) 
				{
					dCnt = dCnt + 1;
					bStart = bStart.AddDays(1);
				}

				if(dCnt > 0)
					dCnt = dCnt - 1;

				rNew = dsYearMonthDay.YearMonthDay.NewYearMonthDayRow();
				rNew.aYear = yCnt;
				rNew.aMonth = mCnt;
				rNew.aDay = dCnt;
				dsYearMonthDay.YearMonthDay.AddYearMonthDayRow(rNew);

				return dsYearMonthDay;
			}
			catch
			{
				return dsYearMonthDay;
			}
		}
	}
}
