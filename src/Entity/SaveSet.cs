/*
 * Holds a set of string settings meant for serialization: one named flag string,
 * isFullUpdateOnSave, and one hundred resv_N strings, all initialized to the empty string. The
 * [Serializable] attribute lets .NET formatters that honour it write and read every field of an
 * instance. No method here reads or interprets the values.
 */
using System;

namespace CANFDCOM_Pro.Entity
{
    /// <summary>
    /// Formatters such as BinaryFormatter record field names along with values, so renaming,
    /// removing or retyping a field can stop previously saved data from loading back. The class has
    /// no access modifier, so it is internal to its assembly.
    /// </summary>
    [Serializable]
        class SaveSet
    {
        /// <summary>
        /// Stored as a string rather than a bool, so its unset state is an empty string, not false.
        /// </summary>
        public string isFullUpdateOnSave = "";
        /// <summary>
        /// resv_1 to resv_100 carry no behaviour here. Each starts as an empty string, so a freshly
        /// constructed SaveSet serializes one hundred empty values.
        /// </summary>
        public string resv_1 = "";
        public string resv_2 = "";
        public string resv_3 = "";
        public string resv_4 = "";
        public string resv_5 = "";
        public string resv_6 = "";
        public string resv_7 = "";
        public string resv_8 = "";
        public string resv_9 = "";
        public string resv_10 = "";
        public string resv_11 = "";
        public string resv_12 = "";
        public string resv_13 = "";
        public string resv_14 = "";
        public string resv_15 = "";
        public string resv_16 = "";
        public string resv_17 = "";
        public string resv_18 = "";
        public string resv_19 = "";
        public string resv_20 = "";
        public string resv_21 = "";
        public string resv_22 = "";
        public string resv_23 = "";
        public string resv_24 = "";
        public string resv_25 = "";
        public string resv_26 = "";
        public string resv_27 = "";
        public string resv_28 = "";
        public string resv_29 = "";
        public string resv_30 = "";
        public string resv_31 = "";
        public string resv_32 = "";
        public string resv_33 = "";
        public string resv_34 = "";
        public string resv_35 = "";
        public string resv_36 = "";
        public string resv_37 = "";
        public string resv_38 = "";
        public string resv_39 = "";
        public string resv_40 = "";
        public string resv_41 = "";
        public string resv_42 = "";
        public string resv_43 = "";
        public string resv_44 = "";
        public string resv_45 = "";
        public string resv_46 = "";
        public string resv_47 = "";
        public string resv_48 = "";
        public string resv_49 = "";
        public string resv_50 = "";
        public string resv_51 = "";
        public string resv_52 = "";
        public string resv_53 = "";
        public string resv_54 = "";
        public string resv_55 = "";
        public string resv_56 = "";
        public string resv_57 = "";
        public string resv_58 = "";
        public string resv_59 = "";
        public string resv_60 = "";
        public string resv_61 = "";
        public string resv_62 = "";
        public string resv_63 = "";
        public string resv_64 = "";
        public string resv_65 = "";
        public string resv_66 = "";
        public string resv_67 = "";
        public string resv_68 = "";
        public string resv_69 = "";
        public string resv_70 = "";
        public string resv_71 = "";
        public string resv_72 = "";
        public string resv_73 = "";
        public string resv_74 = "";
        public string resv_75 = "";
        public string resv_76 = "";
        public string resv_77 = "";
        public string resv_78 = "";
        public string resv_79 = "";
        public string resv_80 = "";
        public string resv_81 = "";
        public string resv_82 = "";
        public string resv_83 = "";
        public string resv_84 = "";
        public string resv_85 = "";
        public string resv_86 = "";
        public string resv_87 = "";
        public string resv_88 = "";
        public string resv_89 = "";
        public string resv_90 = "";
        public string resv_91 = "";
        public string resv_92 = "";
        public string resv_93 = "";
        public string resv_94 = "";
        public string resv_95 = "";
        public string resv_96 = "";
        public string resv_97 = "";
        public string resv_98 = "";
        public string resv_99 = "";
        public string resv_100 = "";

        /// <summary>
        /// Sets isFullUpdateOnSave to the empty string its initializer already gave it.
        /// BinaryFormatter deserialization runs neither this constructor nor the field
        /// initializers, so a loaded instance keeps exactly the stored values, including null if
        /// null was saved.
        /// </summary>
        public SaveSet()
        {
            isFullUpdateOnSave = "";
        }

    }
}
