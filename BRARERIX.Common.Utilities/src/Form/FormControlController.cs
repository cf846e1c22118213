/*
 * Routes clicks and refreshes appearance for a form's controls and tool strip items by matching
 * their Tag to registered keys. Add stores a click handler, an optional update callback and an
 * optional custom callback under a tag string, and clears the cached component list. Update
 * rebuilds that list when it is null by walking Form.Controls recursively, including context
 * menus, tool strip items and drop-down items. It then gives each matching component's update
 * callback an AbstractAppearance wrapper and its custom callback the component itself. Click,
 * attached as a component's event handler, runs the matching handler and then Update, so every
 * registered component refreshes after a handled click.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace BRARERIX.Common.Utilities.Form {

    public class FormControlController {

        protected System.Windows.Forms.Form Form;
        /// <summary>
        /// This is a cache of the components whose tag matches an entry; null means the next Update
        /// rebuilds it.
        /// </summary>
        protected List<Component> Components;

        public FormControlController(System.Windows.Forms.Form form) {
            Form = form;
        }

        /// <summary>
        /// The dictionary is keyed by tag string, and Add throws on a duplicate tag because it uses
        /// Dictionary.Add.
        /// </summary>
        protected Dictionary<string, ControlItem> Items = new Dictionary<string, ControlItem>();
        public void Add(string tag, EventHandler click, Action<AbstractAppearance> update = null, Action<Component> custum = null) {
            Items.Add(tag, new ControlItem(click, update, custum));
            //追加の際にリセット。
            Components = null;
        }
        /// <summary>
        /// Does nothing while the cache exists, so setting Components to null is the way to force a
        /// new walk.
        /// </summary>
        protected void ResetComponents() {
            if (Components != null) {
                return;
            }
            Components = new List<Component>();
            // appender is declared before it is assigned so the lambda can call itself
            // recursively.
            Action<Component> appender = null;
            appender = (Component component) =>  {
                // A null argument arrives from controls that have no ContextMenuStrip.
                if (component == null) {
                    return;
                }
                //Tag取得
                object tag = null;
                if (component is Control) {
                    var child = (Control)component;
                    tag = child.Tag;
                } else if (component is ToolStripItem) {
                    var item = (ToolStripItem)component;
                    tag = item.Tag;
                }
                string tagString = GetTagString(tag);

                //追加
                if (tagString != null && Items.ContainsKey(tagString)) {
                    // This check keeps a component that is reached twice, such as a
                    // ContextMenuStrip shared by two controls, from being listed twice.
                    if (!Components.Contains(component)) {
                        Components.Add(component);
                    }
                }
                //子アイテム走査
                if (component.GetType().IsSubclassOf(typeof(Control))) {
                    // Children are scanned whether or not the parent matched, so tagged controls
                    // inside untagged panels are still found.
                    var control = (Control)component;
                    foreach (Component element in control.Controls) {
                        appender.Invoke(element);
                    }
                    appender.Invoke(control.ContextMenuStrip);
                }
                if (component is ToolStrip) {
                    var strip = (ToolStrip)component;
                    foreach (Component item in strip.Items) {
                        appender.Invoke(item);
                    }
                }
                if (component is ToolStripDropDownItem) {
                    var drop = (ToolStripDropDownItem)component;
                    foreach (Component item in drop.DropDownItems) {
                        appender.Invoke(item);
                    }
                }
            };
            foreach (Component component in Form.Controls) {
                appender.Invoke(component);
            }
        }

        private static string GetTagString(object tag) {
            // A string tag is used as it is. For other objects, a public ControlItemName property
            // is read by reflection, and a missing property or a non-string value gives null,
            // which matches no entry.
            string tagString = tag as string;
            if (tagString == null && tag != null) {
                PropertyInfo p = tag.GetType().GetProperty("ControlItemName");
                if (p != null) {
                    tagString = p.GetValue(tag, null) as string;
                }
            }
            return tagString;
        }

        public void Click(object sender, EventArgs e) {
            string tagString = null;
            if (sender is Control) {
                var control = (Control)sender;
                // String tags and tags exposing ControlItemName are matched here and in Update.
                tagString = GetTagString(control.Tag);
            } else if (sender is ToolStripItem) {
                var item = (ToolStripItem)sender;
                tagString = GetTagString(item.Tag);
            }
            if (tagString != null && Items.ContainsKey(tagString)) {
                if (Items[tagString].Click != null) {
                    // Update runs only after a handler exists and has returned, so an exception
                    // from the handler skips the refresh.
                    Items[tagString].Click.Invoke(sender, e);
                    // Refreshing here lets state changed by the handler show on every registered
                    // component, not only on the sender.
                    Update();
                }
            }
        }
        public void Update() {
            if (Components == null) {
                // After the first build, controls added to the form are not picked up until Add
                // clears the cache.
                ResetComponents();
            }
            foreach (Component component in Components) {
                string tag = null;
                AbstractAppearance appearance = null;
                if (component is Control) {
                    var child = (Control)component;
                    tag = GetTagString(child.Tag);
                    // A new wrapper is made for each component on every call.
                    appearance = new AppearanceControl(child);
                } else if (component is ToolStripItem) {
                    var item = (ToolStripItem)component;
                    tag = GetTagString(item.Tag);
                    appearance = new AppearanceToolStripItem(item);
                } else {
                    continue;
                }
                if (tag != null && Items.ContainsKey(tag)) {
                    if (Items[tag].Update != null) {
                        // The update callback runs before the custom callback, so the custom code
                        // sees the appearance changes already applied.
                        Items[tag].Update.Invoke(appearance);
                    }
                    //カスタム指定があれば、コンポーネント自体に操作を加える
                    if (Items[tag].Custum != null) {
                        Items[tag].Custum.Invoke(component);
                    }
                }
            }
        }

        /// <summary>
        /// 操作抽象クラス
        /// </summary>
        public abstract class AbstractAppearance {
            /// <summary>
            /// 有効設定の取得／設定
            /// </summary>
            public abstract bool Enabled { get; set; }
            /// <summary>
            /// 表示／非表示状態の取得／設定
            /// </summary>
            public abstract bool Visible { get; set; }
            /// <summary>
            /// 文字列設定の取得／設定
            /// </summary>
            public abstract string Text { get; set; }
            /// <summary>
            /// 状態設定の取得／設定
            /// </summary>
            public abstract bool Checked { get; set; }
        }
        /// <summary>
        /// ツールアイテム外観操作クラス
        /// </summary>
        public class AppearanceToolStripItem : AbstractAppearance {
            protected ToolStripItem Target;
            internal AppearanceToolStripItem(ToolStripItem item) {
                Target = item;
            }
            /// <summary>
            /// 有効設定の取得／設定
            /// </summary>
            public override bool Enabled {
                get {
                    return Target.Enabled;
                }
                set {
                    // Each setter in these wrappers compares first, so the target's setter runs
                    // only on an actual change.
                    if (Target.Enabled != value) {
                        Target.Enabled = value;
                    }
                }
            }
            /// <summary>
            /// 表示／非表示状態の取得／設定
            /// </summary>
            public override bool Visible {
                get {
                    // This maps to Available rather than Visible, because ToolStripItem.Visible
                    // reads false whenever the owning strip is hidden, while Available reflects
                    // the item's own setting.
                    return Target.Available;
                }
                set {
                    if (Target.Available != value) {
                        Target.Available = value;
                    }
                }
            }
            /// <summary>
            /// 文字列設定の取得／設定
            /// </summary>
            public override string Text {
                get {
                    return Target.Text;
                }
                set {
                    if (Target.Text != value) {
                        Target.Text = value;
                    }
                }
            }
            /// <summary>
            /// 状態設定の取得／設定
            /// </summary>
            public override bool Checked {
                get {
                    // Checked is found by reflection. It works for items with a Checked property,
                    // such as ToolStripMenuItem or ToolStripButton, reads false for items without
                    // one, and setting it on those does nothing.
                    PropertyInfo p = Target.GetType().GetProperty("Checked");
                    if (p != null) {
                        return (bool)p.GetValue(Target, null);
                    }
                    return false;
                }
                set {
                    PropertyInfo p = Target.GetType().GetProperty("Checked");
                    if (p != null) {
                        p.SetValue(Target, value, null);
                    }
                }
            }

        }
        /// <summary>
        /// コントロール外観操作クラス
        /// </summary>
        public class AppearanceControl : AbstractAppearance {
            protected Control Target;
            internal AppearanceControl(Control control) {
                Target = control;
            }
            /// <summary>
            /// 有効設定の取得／設定
            /// </summary>
            public override bool Enabled {
                get {
                    return Target.Enabled;
                }
                set {
                    if (Target.Enabled != value) {
                        Target.Enabled = value;
                    }
                }
            }
            /// <summary>
            /// 表示／非表示状態の取得／設定
            /// </summary>
            public override bool Visible {
                get {
                    return Target.Visible;
                }
                set {
                    if (Target.Visible != value) {
                        Target.Visible = value;
                    }
                }
            }
            /// <summary>
            /// 文字列設定の取得／設定
            /// </summary>
            public override string Text {
                get {
                    return Target.Text;
                }
                set {
                    if (Target.Text != value) {
                        Target.Text = value;
                    }
                }
            }
            /// <summary>
            /// 状態設定の取得／設定
            /// </summary>
            public override bool Checked {
                get {
                    // The same reflection lookup serves CheckBox and RadioButton. Other controls
                    // read false and ignore writes.
                    PropertyInfo p = Target.GetType().GetProperty("Checked");
                    if (p != null) {
                        return (bool)p.GetValue(Target, null);
                    }
                    return false;
                }
                set {
                    PropertyInfo p = Target.GetType().GetProperty("Checked");
                    if (p != null) {
                        p.SetValue(Target, value, null);
                    }
                }
            }
        }
        /// <summary>
        /// Holds the callbacks for one tag. Any of them may be null, and with a null Click, Click()
        /// does nothing and no Update follows.
        /// </summary>
        protected class ControlItem {
            public EventHandler Click;
            public Action<AbstractAppearance> Update;
            public Action<Component> Custum;
            public ControlItem(EventHandler click, Action<AbstractAppearance> update, Action<Component> custum) {
                Click = click;
                Update = update;
                Custum = custum;
            }
        }

    }
}
