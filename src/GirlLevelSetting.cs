/// <summary>
/// Holds eighty separate integer arrays, one public read-write property for each slot numbered 01
/// through 80, with no methods, checks or shared state. Callers read or replace any array directly
/// and in any order, and the class sets no link between slots. Picking a slot by number means
/// naming its property, because no indexer or collection is offered.
/// </summary>
public class GirlLevelSetting
{
	/// <summary>
	/// Each slot starts as null until assigned. Setting a slot stores the given array reference, so
	/// later changes made through that array show up when the property is read. Nothing checks the
	/// length or the values of an array.
	/// </summary>
	public int[] level_01 { get; set; }
	public int[] level_02 { get; set; }
	public int[] level_03 { get; set; }
	public int[] level_04 { get; set; }
	public int[] level_05 { get; set; }
	public int[] level_06 { get; set; }
	public int[] level_07 { get; set; }
	public int[] level_08 { get; set; }
	public int[] level_09 { get; set; }
	public int[] level_10 { get; set; }
	public int[] level_11 { get; set; }
	public int[] level_12 { get; set; }
	public int[] level_13 { get; set; }
	public int[] level_14 { get; set; }
	public int[] level_15 { get; set; }
	public int[] level_16 { get; set; }
	public int[] level_17 { get; set; }
	public int[] level_18 { get; set; }
	public int[] level_19 { get; set; }
	public int[] level_20 { get; set; }
	public int[] level_21 { get; set; }
	public int[] level_22 { get; set; }
	public int[] level_23 { get; set; }
	public int[] level_24 { get; set; }
	public int[] level_25 { get; set; }
	public int[] level_26 { get; set; }
	public int[] level_27 { get; set; }
	public int[] level_28 { get; set; }
	public int[] level_29 { get; set; }
	public int[] level_30 { get; set; }
	public int[] level_31 { get; set; }
	public int[] level_32 { get; set; }
	public int[] level_33 { get; set; }
	public int[] level_34 { get; set; }
	public int[] level_35 { get; set; }
	public int[] level_36 { get; set; }
	public int[] level_37 { get; set; }
	public int[] level_38 { get; set; }
	public int[] level_39 { get; set; }
	/// <summary>
	/// Zero-padded two-digit suffixes keep the names aligned and sorted, so level_40 is the halfway
	/// slot of the eighty.
	/// </summary>
	public int[] level_40 { get; set; }
	public int[] level_41 { get; set; }
	public int[] level_42 { get; set; }
	public int[] level_43 { get; set; }
	public int[] level_44 { get; set; }
	public int[] level_45 { get; set; }
	public int[] level_46 { get; set; }
	public int[] level_47 { get; set; }
	public int[] level_48 { get; set; }
	public int[] level_49 { get; set; }
	public int[] level_50 { get; set; }
	public int[] level_51 { get; set; }
	public int[] level_52 { get; set; }
	public int[] level_53 { get; set; }
	public int[] level_54 { get; set; }
	public int[] level_55 { get; set; }
	public int[] level_56 { get; set; }
	public int[] level_57 { get; set; }
	public int[] level_58 { get; set; }
	public int[] level_59 { get; set; }
	public int[] level_60 { get; set; }
	public int[] level_61 { get; set; }
	public int[] level_62 { get; set; }
	public int[] level_63 { get; set; }
	public int[] level_64 { get; set; }
	public int[] level_65 { get; set; }
	public int[] level_66 { get; set; }
	public int[] level_67 { get; set; }
	public int[] level_68 { get; set; }
	public int[] level_69 { get; set; }
	public int[] level_70 { get; set; }
	public int[] level_71 { get; set; }
	public int[] level_72 { get; set; }
	public int[] level_73 { get; set; }
	public int[] level_74 { get; set; }
	public int[] level_75 { get; set; }
	public int[] level_76 { get; set; }
	public int[] level_77 { get; set; }
	public int[] level_78 { get; set; }
	public int[] level_79 { get; set; }
	/// <summary>
	/// level_80 is the last slot, and no property exists above it. Code that walks the slots by
	/// building names must stop at 80 and allow for slots that are still null.
	/// </summary>
	public int[] level_80 { get; set; }
}
