using System;
using System.Collections.Generic;

namespace ValdaLor.Classes
{
	/// <summary>
	/// یک ورود اطلاعات از اکسل: جدول نمونه (سطر عنوان ستون ها و سطر مثال)، فیلدها به ترتیب Values
	/// و تابعی که سطرها را ثبت می کند (پارامتر دوم: موارد موجود بروز شوند)
	/// </summary>
	public class ExcelData
	{
		public readonly string[,] Sample;
		public readonly Func<List<ExcelRow>, bool, bool> Import;
		public readonly List<ExcelField> Fields = new List<ExcelField>();

		public ExcelData(string[,] sample, Func<List<ExcelRow>, bool, bool> import)
		{
			Sample = sample;
			Import = import;
		}
	}

	public enum ExcelDataType { String, Date, Double }

	public enum AddDBResult { Insert, Update, Ignored, Fail }

	/// <summary>
	/// یک ستون ورودی: نام (عنوان ستون در فایل)، خالی بودنش مجاز است یا نه، پیام خطا، تبدیل متن
	/// به مقدار مجاز، نوع مقدار و مقدار خانه خالی
	/// </summary>
	public class ExcelField
	{
		public readonly string Name;
		public readonly bool CanBeEmpty;
		public readonly string Error;
		public readonly Func<string, object> Map;
		public readonly ExcelDataType Type;
		public readonly string Default;

		public ExcelField(string name, bool canBeEmpty, string error, Func<string, object> map, ExcelDataType type, string defaultValue)
		{
			Name = name;
			CanBeEmpty = canBeEmpty;
			Error = error;
			Map = map;
			Type = type;
			Default = defaultValue;
		}
	}

	/// <summary>
	/// یک سطر خوانده شده: مقدار هر فیلد به ترتیب Fields، و نتیجه ثبت آن
	/// </summary>
	public class ExcelRow
	{
		public readonly List<object> Values = new List<object>();
		public bool IsValid = true;
		public AddDBResult AddResult;
		public string Desc = "";
	}
}
