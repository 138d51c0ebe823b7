/*
 * Offers the contents of valueList as the standard values, the only ones allowed, and reports
 * strings as a source type it accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvnoTec.ZaldeLix.Ribbon
{
    #region DropdownListConvert
    /// <summary>
    /// 下拉列表的类型转换器：只能从 valueList 中选择值
    /// </summary>
    public class DropdownListConvert : TypeConverter
    {
        /// <summary>
        /// Empty here; whatever a derived class puts in it becomes the offered list, and an empty
        /// list offers no choices.
        /// </summary>
        protected List<object> valueList = new List<object>();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(valueList);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
    }
    #endregion
}
