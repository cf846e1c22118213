/*
 * Collects message strings in the order they are added and joins them with the separator given at
 * construction. AppendFormat formats immediately, and ToString with nothing added returns an empty
 * string.
 */
using System.Collections.Generic;

namespace BRARERIX.Common.Utilities
{
    /// <summary>メッセージを区切り文字でつないで組み立てます。</summary>
    public class MessageBuilder
    {
        private readonly string separator;
        private readonly List<string> items = new List<string>();

        public MessageBuilder(string separator)
        {
            this.separator = separator;
        }

        public void Append(string message)
        {
            items.Add(message);
        }

        public void AppendFormat(string format, params object[] args)
        {
            items.Add(string.Format(format, args));
        }

        public override string ToString()
        {
            return string.Join(separator, items);
        }
    }
}
