using System.Collections.Generic;

namespace App
{
	/// <summary>The settings that the print step hands to the correction encoder: its results and the delivery, reference and log options.</summary>
	public interface IExportSettings
	{
		double[] Values { get; set; }
		bool useOffsetDelivery { get; set; }
		List<string> injRefList { get; set; }
		double machineDeliveryOffset { get; set; }
		string logPath { get; set; }
		char ISACode { get; set; }
	}

	/// <summary>The result that the correction encoder gives back for one unit; the print step copies it into its record.</summary>
	public interface ResultSet
	{
		string Code { get; }
		string SecondCode { get; }
		double[] Values { get; }
		string Remark { get; }
		int Number { get; }
		char ISACode { get; }
		Torvomex.Library.CodeGen.errorEnums Error { get; }
	}

	/// <summary>The record of one unit's encoded result that the print step writes to its log.</summary>
	public interface ResultRecord
	{
		string Code { get; set; }
		string SecondCode { get; set; }
		double[] Values { get; set; }
		string Remark { get; set; }
		int Number { get; set; }
		char ISACode { get; set; }
		Torvomex.Library.CodeGen.errorEnums Error { get; set; }
		string Note { get; set; }
	}
}
