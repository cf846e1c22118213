/*
 * Static helpers for WinForms combo boxes and reflection-based object handling. ResetComboItems
 * rebinds a combo's data source and then picks a selection: it restores the old text, falls back
 * to a default item, uses a longest-prefix match, or takes the first item. The shorter overloads
 * all forward to the six-argument form with nothingIsEmpty set to false. The other methods read a
 * combo's bound value, deep-copy an object by serialization, copy same-named properties, and dump
 * readable properties recursively, with IsOnDumpPath keeping that recursion from re-entering
 * values on the current path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BRARERIX.Common.Utilities
{
    public static class Utilities
    {
        /// <summary>指定のコンボボックスを設定します。</summary>
        /// <param name="combo">コンボボックス</param>
        /// <param name="items">変更する</param>
        /// <param name="restore">以前の選択アイテムを復元</param>
        /// <param name="defItem">以前の選択がない場合に選択するアイテム</param>
        /// <param name="defLike">以前の選択がない場合にに似た名前のアイテムを選択</param>
        /// <param name="nothingIsEmpty">選択アイテムがない場合は、空にする</param>
        public static void ResetComboItems(ComboBox combo, object items, bool restore, string defItem, bool defLike, bool nothingIsEmpty)
        {
            // The text is captured before DataSource is replaced, because rebinding can change
            // what the combo shows.
            var select = combo.Text;
            if(!restore || string.IsNullOrEmpty(select))
            {
                select = defItem;
            }
            combo.DataSource = items;
            // Selection by index is used when the list is DropDownList, where free text cannot
            // stand, or when there is no restore, no default and an empty choice is not wanted;
            // otherwise the saved text is written back as is.
            if(combo.DropDownStyle == ComboBoxStyle.DropDownList || (!restore && defItem == null && !nothingIsEmpty))
            {
                // A null target skips the search, and FindStringExact gives -1 when no item text
                // matches exactly.
                var newindex = select == null ? -1 : combo.FindStringExact(select);
                // When nothingIsEmpty is set or the list is empty, -1 is kept and the combo ends
                // with no selection.
                if(newindex == -1 && !nothingIsEmpty && combo.Items.Count != 0)
                {
                    if(!defLike || defItem == null)
                    {
                        newindex = 0;
                    } else
                    {
                        // This picks the item sharing the longest leading run with defItem,
                        // starting from item 0. For example, with defItem "abc" and items "ab",
                        // "abd", "abcx", it picks "ab" at length 2, rejects "abd", then picks
                        // "abcx" at length 3, giving index 2. On a tie the earlier item is kept,
                        // and with no shared first character the index stays 0.
                        var likestrlen = 0;
                        newindex = 0;
                        for(var n = 0; n < combo.Items.Count; n++)
                        {
                            var item = combo.Items[n];
                            var str = combo.GetItemText(item);
                            for(var i = likestrlen + 1; i <= Math.Max(defItem.Length, str.Length); i++)
                            {
                                // The comparison is culture-sensitive and covers at most i
                                // characters of each string, so i past a string's end compares
                                // whole strings.
                                if(string.Compare(defItem, 0, str, 0, i) == 0)
                                {
                                    likestrlen = i;
                                    newindex = n;
                                }
                            }
                        }
                    }
                }

                combo.SelectedIndex = newindex;
                if(combo.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    // A drop-down list with zero or one item offers no choice, so it is disabled.
                    combo.Enabled = 1 < combo.Items.Count;
                }
            } else
            {
                combo.Text = select;
            }
        }

        /// <summary>指定のコンボボックスを設定します。</summary>
        /// <param name="combo">コンボボックス</param>
        /// <param name="items">変更する</param>
        public static void ResetComboItems(ComboBox combo, object items)
        {
            ResetComboItems(combo, items, true, null, false, false);
        }

        /// <summary>指定のコンボボックスを設定します。</summary>
        /// <param name="combo">コンボボックス</param>
        /// <param name="items">変更する</param>
        /// <param name="defItem">選択がなければ使用する</param>
        public static void ResetComboItems(ComboBox combo, object items, string defItem)
        {
            ResetComboItems(combo, items, true, defItem, false, false);
        }

        /// <summary>指定のコンボボックスを設定します。</summary>
        /// <param name="combo">コンボボックス</param>
        /// <param name="items">変更する</param>
        /// <param name="defItem">選択がなければ使用する</param>
        /// <param name="defLike">defItem近いものがあれば前方一致でも選ぶ</param>
        public static void ResetComboItems(ComboBox combo, object items, string defItem, bool defLike)
        {
            ResetComboItems(combo, items, true, defItem, defLike, false);
        }

        /// <summary>指定のコンボボックスを設定します。</summary>
        /// <param name="combo">コンボボックス</param>
        /// <param name="items">変更する</param>
        /// <param name="restore">以前の選択アイテムを復元</param>
        /// <param name="defItem">以前の選択がない場合に選択するアイテム</param>
        public static void ResetComboItems(ComboBox combo, object items, bool restore, string defItem)
        {
            ResetComboItems(combo, items, restore, defItem, false, false);
        }

        /// <summary>指定のコンボボックスを設定します。</summary>
        /// <param name="combo">コンボボックス</param>
        /// <param name="items">変更する</param>
        /// <param name="restore">以前の選択アイテムを復元</param>
        /// <param name="defItem">以前の選択がない場合に選択するアイテム</param>
        /// <param name="defLike">defItem近いものがあれば前方一致でも選ぶ</param>
        public static void ResetComboItems(ComboBox combo, object items, bool restore, string defItem, bool defLike)
        {
            ResetComboItems(combo, items, restore, defItem, defLike, false);
        }

        /// <summary>指定したコンボボックスの選択値を取得します。</summary>
        /// <typeparam name="Type">値の型</typeparam>
        /// <param name="combo">コンボボックス</param>
        /// <param name="value">選択値</param>
        /// <returns>true</returns>
        public static bool GetSelectedValue<Type>(ComboBox combo, out Type value)
        {
            var item = combo.SelectedItem;
            // ValueMember must name a public property of the selected item's type. A null
            // SelectedItem or an unknown name throws rather than returning false, so the result is
            // true whenever the method returns.
            var p = item.GetType().GetProperty(combo.ValueMember);
            value = (Type)p.GetValue(item, null);
            return true;
        }

        /// <summary>オブジェクトのディープコピー</summary>
        /// <param name="source">コピー元</param>
        /// <returns>コピーしたオブジェクト</returns>
        public static object DeepCopyBySerialize(this object source)
        {
            // The whole object graph must be serializable by BinaryFormatter, or Serialize throws.
            var bf = new BinaryFormatter();
            using(var mems = new MemoryStream())
            {
                bf.Serialize(mems, source);
                // The stream is rewound so that Deserialize reads from the start of what was just
                // written.
                mems.Position = 0;
                return bf.Deserialize(mems);
            }
        }

        /// <summary>プロパティ名をキーにプロパティをコピーします。</summary>
        /// <param name="destination">コピー先</param>
        /// <param name="source">コピー元</param>
        public static void PropertyCopy(this object destination, object source, string[] nocheckProperties = null, BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
        {
            // The default flags take only public instance properties declared on the source's own
            // type, while the destination is looked up by name with GetProperty's defaults. That
            // lookup also finds inherited public properties.
            foreach(var p in source.GetType().GetProperties(flag))
            {
                try
                {
                    if(p.CanRead)
                    {
                        var dp = destination.GetType().GetProperty(p.Name);
                        if(dp != null)
                        {
                            // Read-only destination properties are skipped silently, even when
                            // nocheckProperties is given.
                            if(dp.CanWrite)
                            {
                                dp.SetValue(destination, p.GetValue(source, null), null);
                            }
                        } else if(nocheckProperties != null && !nocheckProperties.Contains(p.Name))
                        {
                            throw new SystemException(string.Format("could not copied {0}.(destination not found.)", p.Name));
                        }
                    }
                } catch(ArgumentException ex)
                {
                    if(nocheckProperties != null && !nocheckProperties.Contains(p.Name))
                    {
                        throw new SystemException(string.Format("could not copied {0}.(ArgumentException:{1})", p.Name, ex.Message));
                    }
                } catch(InvalidCastException ex)
                {
                    if(nocheckProperties != null && !nocheckProperties.Contains(p.Name))
                    {
                        throw new SystemException(string.Format("could not copied {0}.(InvalidCastException:{1})", p.Name, ex.Message));
                    }
                }
            }
        }

        /// <summary>値入れ替え</summary>
        /// <typeparam name="T">クラスの型</typeparam>
        /// <param name="arg1">1つ目の値</param>
        /// <param name="arg2">2つ目の値</param>
        public static void Swap<T>(ref T arg1, ref T arg2)
        {
            T temp = arg1;
            arg1 = arg2;
            arg2 = temp;
        }

        /// <summary>クラスのダンプ。公開プロパティのみ。</summary>
        /// <param name="target">ダンプするクラス</param>
        /// <returns>ダンプ結果</returns>
        public static string IrresponsibleDump(this object target)
        {
            var dump = new StringBuilder();

            // 再帰用ローカル関数
            var helper = default(Action<object, string>);
            var path = new List<object>();
            helper = (obj, indent) =>
            {
                // The top call passes null for no indent, and each deeper level adds two spaces,
                // so direct properties of the target get "" and their children get "  ".
                if(indent == null)
                {
                    indent = string.Empty;
                } else
                {
                    indent = indent + "  ";
                }
                // This recurses into every value, strings included, so a string also lists its
                // Length. Indexers throw on a null index and are skipped. A value already on the
                // current path, or a struct of a type already on it, is listed but not entered.
                path.Add(obj);
                try
                {
                    foreach(var p in obj.GetType().GetProperties())
                    {
                        if(p.CanRead)
                        {
                            try
                            {
                                // A null value makes val.GetType() throw, and the catch below then
                                // drops that property, so null properties are not listed.
                                var val = p.GetValue(obj, null);
                                if(!val.GetType().IsArray)
                                {
                                    dump.AppendFormat("{0}{1}:{2}\n", indent, p.Name, val);
                                    if(!IsOnDumpPath(path, val))
                                    {
                                        helper(val, indent);
                                    }
                                } else
                                {
                                    // Array elements are listed one by one with their index, and
                                    // each element is dumped in turn.
                                    var i = 0;
                                    foreach(var v in (Array)val)
                                    {
                                        dump.AppendFormat("{0}{1}[{2}]:{3}\n", indent, p.Name, i++, v);
                                        if(!IsOnDumpPath(path, v))
                                        {
                                            helper(v, indent);
                                        }
                                    }
                                }
                            } catch(Exception)
                            {
                                // そこで辞める
                            }
                        }
                    }
                } finally
                {
                    // Removal runs in finally so the path stays matched to the recursion depth
                    // even when listing the properties throws.
                    path.RemoveAt(path.Count - 1);
                }
            };
            // 実行
            helper(target, null);

            return dump.ToString();
        }

        /// <summary>
        /// GetValue boxes a value type anew on each read, so ReferenceEquals alone would never stop
        /// a struct from recursing. The same-type test catches that case: a DateTime's Date
        /// property returns another DateTime, which is listed but not entered.
        /// </summary>
        private static bool IsOnDumpPath(List<object> path, object val)
        {
            foreach(var a in path)
            {
                if(ReferenceEquals(a, val))
                {
                    return true;
                }
                if(a != null && val != null && val.GetType().IsValueType && a.GetType() == val.GetType())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
