/*
 * Controls how a QuoteProperties state value is edited through the component-model TypeConverter
 * protocol, and changes behaviour depending on whether StateOrProvinceTranslator.GetStateList
 * returns any entries for the instance's current Country. With a non-empty list, standard values
 * are reported as supported, the list itself is offered, and string conversion is refused in both
 * directions. With an empty list, no standard values are offered and strings convert freely
 * through ToString. The list is fetched again on every call, so a change of Country changes the
 * answers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Nordetro.PROLandscape.Models
{
    public class StateConverter : TypeConverter
    {
        public StateConverter()
        {

        }

        private List<String> GetListValues( QuoteProperties properties )
        {
            return StateOrProvinceTranslator.GetStateList( properties.Country );
        }

        public override bool GetStandardValuesSupported( ITypeDescriptorContext context )
        {
            // context and context.Instance must be non-null, and Instance must be a
            // QuoteProperties; otherwise the cast or the Country access throws.
            if( GetListValues( ( QuoteProperties )context.Instance ).Count > 0 )
                return true;
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues( ITypeDescriptorContext context )
        {
            var obj = ( QuoteProperties )context.Instance;
            return new TypeConverter.StandardValuesCollection( GetListValues( obj ) );
        }

        public override bool CanConvertFrom( ITypeDescriptorContext context, Type sourceType )
        {
            if( sourceType == typeof( string ) )
            {
                if( GetListValues( ( QuoteProperties )context.Instance ).Count > 0 )
                    return false;
                return true;
            }
            return base.CanConvertFrom( context, sourceType );
        }

        public override bool CanConvertTo( ITypeDescriptorContext context, Type destinationType )
        {
            if( destinationType == typeof( string ) )
            {
                if( GetListValues( ( QuoteProperties )context.Instance ).Count > 0 )
                    return false;
                return true;
            }
            return base.CanConvertTo( context, destinationType );
        }

        public override object ConvertTo( ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType )
        {
            if( destinationType == typeof( string ) )
            {
                return value.ToString();
            }
            return base.ConvertTo( context, culture, value, destinationType );
        }

        public override object ConvertFrom( ITypeDescriptorContext context, CultureInfo culture, object value )
        {
            return value.ToString();
        }
    }
}
