/*
 * A description attribute that rebuilds its text on every read: the key given to the base
 * constructor goes with a default value to Ac.Mui.Localization.GetString, and the result is
 * wrapped in a prefix and a postfix.
 */
using System.ComponentModel;

namespace QuadeNix.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute

    {
        string _defaultValue;
        string _postfix;
        string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }
        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {

        }
        public override string Description
        {
            get
            {
                // No result is cached, so each read calls GetString again.
                return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
