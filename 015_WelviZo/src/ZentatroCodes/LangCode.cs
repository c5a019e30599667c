/*
 * Stores the language choice as a numeric identifier and translates it to and from a culture name.
 */
namespace WelviZo.ZentatroCodes
{
    public class LangCode : ZentatroCode
    {
        public LangCode()
        {
        }

        public override string Code => "LANG";

        public override int ArgumentCount => 1;

        public string Locale
        {
            get
            {
                // Stays 0 when _Values is empty. The explicit reset covers text that fails to
                // parse, which then falls back to en-US.
                var localeIdentifier = 0;
                if (_Values != null &&
                    _Values.Count >= 1 &&
                    !int.TryParse(_Values[0]?.ToString(), out localeIdentifier))
                {
                    localeIdentifier = 0;
                }

                // Mapping: 0 gives en-US, 1 gives ja-JP and 2 gives zh-CN. Any other number, such
                // as 5, also gives en-US.
                switch (localeIdentifier)
                {
                    case 0:
                        return "en-US";
                    case 1:
                        return "ja-JP";
                    case 2:
                        return "zh-CN";
                    default:
                        return "en-US";
                }
            }
            // Writes an int into _Values[0], so at least one element must already exist;
            // ProcessArguments pads the list to one. An unrecognized culture name stores 0.
            set
            {
                switch (value)
                {
                    case "en-US":
                        _Values[0] = 0;
                        break;
                    case "ja-JP":
                        _Values[0] = 1;
                        break;
                    case "zh-CN":
                        _Values[0] = 2;
                        break;
                    default:
                        _Values[0] = 0;
                        break;
                }
            }
        }
    }
}
