/*
 * Provides shared drawing support for column cartoons: it keeps GDI+ pens and brushes that are
 * built lazily from the colour and LineWeight properties, and it builds a configured
 * TransplantingDrawTools for subclasses. Each pen or brush getter keeps its cached object while
 * its colour (and width, for pens) still match. Otherwise it disposes the old object and creates a
 * new one, and Dispose releases whatever was created. SetColumn must run before CreateDrawTool,
 * which reads the column angle. Font must be set before DrawDirection, which draws an X/Y
 * direction indicator in the lower-left corner of the canvas.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// 軸組図の描画処理を行います。
    /// </summary>
    public abstract class AbstractTransplantingColumnBase : IColumnBaseCartoon
    {
        protected float OriginX;

        protected float OriginY;

        /// <summary>
        /// 手工芸用　描画するときの外枠の線
        /// </summary>
        private Pen drawHeavy;

        /// <summary>
        /// 手工芸用　描画するときの普通の線
        /// </summary>
        private Pen drawLight;

        /// <summary>
        /// 寸法線を描くときに使われる
        /// </summary>        
        private Pen dimensionPen;

        /// <summary>
        /// Fontの文字色
        /// </summary>
        private Brush foreBrush;

        /// <summary>
        /// Holds the colour the cached foreBrush was built with; the ForeBrush getter compares it
        /// with ForeColor to decide whether to rebuild. The two colour fields below play the same
        /// role for their brushes.
        /// </summary>
        private Color foreBrushColor;

        /// <summary>
        /// 背景色 barBackが出ないと透明
        /// </summary>
        private Brush backBrush;

        private Color backBrushColor;

        /// <summary>
        /// 中柱をMousDownで描画する時の内部色
        /// </summary>
        private Brush innerFrameBackBrush;

        private Color innerFrameBackColor;

        /// <summary>
        /// Browsable(true) lets a property grid show and edit these appearance settings.
        /// </summary>
        [Browsable(true)]
        public Color ForeColor { get; set; }

        [Browsable(true)]
        public Color BackColor { get; set; }

        [Browsable(true)]
        public Color InnerFrameBackColor { get; set; }

        [Browsable(true)]
        public Size Size { get; set; }

        [Browsable(true)]
        public Font Font { get; set; }

        /// <summary>
        /// 描画する線の太さの倍率
        /// </summary>
        [Browsable(true)]
        public float LineWeight { get; set; }

        /// <summary>
        /// Assigned in this class only through SetColumn; CreateDrawTool dereferences it, so it
        /// must be set first.
        /// </summary>
        public ColumnDatum Column { get; protected set; }

        /// <summary>
        /// 寸法線を書く時、他の柱との距離を保つ時の１歩分の距離
        /// </summary>
        public double ArrowLen { get; set; }

        /// <summary>
        /// 太い線の色　画面側に使われる
        /// </summary>
        public Pen DrawHeavy
        {
            // Rebuilds only when needed: with LineWeight 1.5 the heavy pen is 3 wide, and it stays
            // cached until ForeColor or LineWeight changes.
            get
            {
                // Each pen compares its own width with the current LineWeight, so every pen is
                // rebuilt when LineWeight changes.
                if (drawHeavy == null || drawHeavy.Color != ForeColor || drawHeavy.Width != 2 * LineWeight)
                {
                    if (drawHeavy != null)
                    {
                        drawHeavy.Dispose();
                    }
                    drawHeavy = new Pen(ForeColor, 2 * LineWeight);
                }
                return drawHeavy;
            }
        }

        /// <summary>
        /// 普通の線の色　画面側に使われる
        /// </summary>
        public Pen DrawLight
        {
            get
            {
                // The light pen's width equals LineWeight, half the heavy pen's.
                if (drawLight == null || drawLight.Color != ForeColor || drawLight.Width != 1 * LineWeight)
                {
                    if (drawLight != null)
                    {
                        drawLight.Dispose();
                    }
                    drawLight = new Pen(ForeColor, 1 * LineWeight);
                }
                return drawLight;
            }
        }

        /// <summary>
        /// 寸法線の色
        /// </summary>
        public Pen DimensionPen
        {
            get
            {
                // Same colour and width as DrawLight but a separate cached object, so each is
                // replaced and disposed on its own.
                if (dimensionPen == null || dimensionPen.Color != ForeColor || dimensionPen.Width != 1 * LineWeight)
                {
                    if (dimensionPen != null)
                    {
                        dimensionPen.Dispose();
                    }
                    dimensionPen = new Pen(ForeColor, 1 * LineWeight);
                }
                return dimensionPen;
            }
        }

        public Brush ForeBrush
        {
            get
            {
                if (foreBrush == null || foreBrushColor != ForeColor)
                {
                    if (foreBrush != null)
                    {
                        foreBrush.Dispose();
                    }
                    // The assignment inside the argument records the colour in the same step as
                    // the brush is built, so the next call finds a match and reuses it.
                    foreBrush = new SolidBrush(foreBrushColor = ForeColor);
                }
                return foreBrush;
            }
        }

        public Brush BackBrush
        {
            get
            {
                if (backBrush == null || backBrushColor != BackColor)
                {
                    if (backBrush != null)
                    {
                        backBrush.Dispose();
                    }
                    backBrush = new SolidBrush(backBrushColor = BackColor);
                }
                return backBrush;
            }
        }

        public Brush InnerFrameBackBrush
        {
            get
            {
                if (innerFrameBackBrush == null || innerFrameBackColor != InnerFrameBackColor)
                {
                    if (innerFrameBackBrush != null)
                    {
                        innerFrameBackBrush.Dispose();
                    }
                    innerFrameBackBrush = new SolidBrush(innerFrameBackColor = InnerFrameBackColor);
                }
                return innerFrameBackBrush;
            }
        }

        public double ArrowAngle { get; set; }

        /// <summary>
        /// 軸組図の描画処理を初期化します。
        /// </summary>
        public AbstractTransplantingColumnBase()
        {
            // ForeColor and BackColor keep their default value until a caller sets them;
            // LineWeight 1 gives pen widths 2 and 1.
            InnerFrameBackColor = SystemColors.Window;

            ArrowLen = 10;
            ArrowAngle = 30;
            LineWeight = 1;
        }

        /// <summary>
        /// リソース リリース 
        /// </summary>
        public void Dispose()
        {
            // Only objects that a getter has created are released; pens or brushes never requested
            // are still null and are skipped.
            if (drawHeavy != null)
            {
                drawHeavy.Dispose();
            }
            if (drawLight != null)
            {
                drawLight.Dispose();
            }
            if (dimensionPen != null)
            {
                dimensionPen.Dispose();
            }
            if (foreBrush != null)
            {
                foreBrush.Dispose();
            }
            if (backBrush != null)
            {
                backBrush.Dispose();
            }
            if (innerFrameBackBrush != null)
            {
                innerFrameBackBrush.Dispose();
            }
        }

        /// <summary>
        /// 軸組図の描画処理を行います。
        /// </summary>
        /// <param name="graphics">グラフィックスオブジェクト。</param>
        public virtual void Paint(Graphics graphics) { }

        /// <summary>
        /// 解析された付加情報が対象か
        /// </summary>
        /// <param name="column">対象の構造家具</param>
        /// <returns>対象ならば true</returns>
        public virtual bool IsSupport(ColumnDatum column) => false;

        /// <summary>
        /// 円や四角が編集する時、キャンバスの範囲はセンターしか取ってないが
        /// 編集する時はViewを参照して、範囲外の部品も描きたいと思って、X軸の原点はずらしている。
        /// </summary>
        protected virtual float GetOffsetX() => Size.Width / 2;

        /// <summary>
        /// 円や四角が編集する時、キャンバスの範囲はセンターしか取ってないが
        /// 編集する時はViewを参照して、範囲外の部品も描きたいと思って、Y軸の原点はずらしている。
        /// </summary>
        protected virtual float GetOffsetY() => Size.Height / 2;

        /// <summary>
        /// Fits 35 units across the shorter side: a 400 by 300 canvas gives 300 / 35, about 8.57
        /// per unit.
        /// </summary>
        protected virtual float GetScale() => Math.Min(Size.Width, Size.Height) / 35f;

        public TransplantingDrawTools CreateDrawTool(Graphics graphics)
        {
            TransplantingDrawTools dt = new TransplantingDrawTools(graphics);
            // Size is integer, so the default offsets use integer division: a width of 301 gives
            // 150.
            dt.SetDispOffset(GetOffsetX(), GetOffsetY()); // 軸の原点をキャンバスの中心に移動
            dt.SetDispScale(GetScale());
            dt.ArrowLen = ArrowLen;
            dt.ArrowAngle = ArrowAngle;
            // The cast truncates toward zero, so an angle of 45.7 becomes 45.
            dt.DispAngle = (int)Column.Angle.Angle;

            return dt;
        }

        /// <summary> 軸組図の描画対象となる構造家具をセットします。 </summary>
        /// <param name="column">構造家具</param>
        public virtual void SetColumn(ColumnDatum column)
        {
            Column = column;
        }

        protected void DrawDirection(TransplantingDrawTools dt)
        {
            // Needs Font to be set; the measured label sizes are used to keep the indicator and
            // its labels inside the canvas.
            SizeF xSize = dt.Graphics.MeasureString(Properties.Resources.ArrowX, Font);
            SizeF ySize = dt.Graphics.MeasureString(Properties.Resources.ArrowY, Font);

            // Barb offsets for each arrowhead: with ArrowAngle 30 and ArrowLen 10, yX = 5 and yY
            // is about 8.66, giving barbs 10 long at 30 degrees from the shaft.
            double yX = Math.Sin(ArrowAngle * Math.PI / 180) * ArrowLen;
            double yY = Math.Cos(ArrowAngle * Math.PI / 180) * ArrowLen;
            // Margins from the canvas edges: at least half the Y label's width horizontally, at
            // least half the X label's height vertically, and never less than the barb spread.
            double yActualAreaX = Math.Max(ySize.Width / 2f, Math.Abs(yX * 2));
            double yActualAreaY = Math.Max(xSize.Height / 2f, Math.Abs(yX));

            // Y方向
            PointF yBasePoint = new PointF((float)yActualAreaX, (float)(Size.Height - yActualAreaY - ArrowLen));
            // Screen Y grows downward, so subtracting moves the Y tip up; both shafts are five
            // ArrowLen long, 50 by default.
            PointF yArrowPoint = new PointF(yBasePoint.X, yBasePoint.Y - (float)(ArrowLen * 5));
            PointF xArrowPoint = new PointF(yBasePoint.X + (float)(ArrowLen * 5), yBasePoint.Y);

            // Points come from Size and the settings above, not from the draw tool's offset or
            // scale; only dt.Graphics is used.
            dt.Graphics.DrawLine(DimensionPen, yBasePoint, yArrowPoint);
            // Both Y barbs run from the tip back down, spreading yX to each side.
            dt.Graphics.DrawLine(DimensionPen, yArrowPoint.X, yArrowPoint.Y, yArrowPoint.X + (float)yX, yArrowPoint.Y + (float)yY);
            dt.Graphics.DrawLine(DimensionPen, yArrowPoint.X, yArrowPoint.Y, yArrowPoint.X - (float)yX, yArrowPoint.Y + (float)yY);
            // Centres the Y label horizontally on the tip and places it just above it.
            dt.Graphics.DrawString(Properties.Resources.ArrowY, Font, ForeBrush, yArrowPoint.X - ySize.Width / 2f, yArrowPoint.Y - ySize.Height);

            // X方向
            dt.Graphics.DrawLine(DimensionPen, yBasePoint, xArrowPoint);
            // X barbs run back left from the tip by yY, spreading yX up and down.
            dt.Graphics.DrawLine(DimensionPen, xArrowPoint.X, xArrowPoint.Y, xArrowPoint.X - (float)yY, xArrowPoint.Y - (float)yX);
            dt.Graphics.DrawLine(DimensionPen, xArrowPoint.X, xArrowPoint.Y, xArrowPoint.X - (float)yY, xArrowPoint.Y + (float)yX);
            // Places the X label just right of the tip, centred vertically on the shaft.
            dt.Graphics.DrawString(Properties.Resources.ArrowX, Font, ForeBrush, xArrowPoint.X, xArrowPoint.Y - xSize.Height / 2f);
        }
    }
}
