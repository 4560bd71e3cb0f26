/*
 * Holds one Keys value per controller button as plain get/set properties, and GetKey reads any of
 * them by property name through reflection. KeyAssignForm enumerates the public properties of this
 * type. Each property added here therefore becomes another row in that dialog and is written back
 * on OK.
 */
using System.Reflection;
using System.Windows.Forms;

namespace SolbeRel
{
    /// <summary>ボタンごとに割り当てたキー (キーレイアウトファイルの内容)</summary>
    public class ShortcutKeys
    {
        /// <summary>
        /// Unset fields keep the default Keys.None (zero), so a fresh instance has no key on any
        /// button.
        /// </summary>
        private Keys shift1;
        private Keys shift2;
        private Keys shift3;
        private Keys shift4;
        /// <summary>
        /// Eight direction fields follow, running clockwise from up.
        /// </summary>
        private Keys up;
        private Keys upperRight;
        private Keys right;
        private Keys lowerRight;
        private Keys down;
        private Keys lowerLeft;
        private Keys left;
        private Keys upperLeft;
        /// <summary>
        /// Each symbol field is followed by a single-letter field. They are stored separately, and
        /// nothing here keeps the two equal.
        /// </summary>
        private Keys triangle;
        private Keys a;
        private Keys circle;
        private Keys b;
        private Keys cross;
        private Keys d;
        private Keys square;
        private Keys c;

        public Keys Shift1
        {
            get { return shift1; }
            set { shift1 = value; }
        }

        public Keys Shift2
        {
            get { return shift2; }
            set { shift2 = value; }
        }

        public Keys Shift3
        {
            get { return shift3; }
            set { shift3 = value; }
        }

        public Keys Shift4
        {
            get { return shift4; }
            set { shift4 = value; }
        }

        public Keys Up
        {
            get { return up; }
            set { up = value; }
        }

        public Keys UpperRight
        {
            get { return upperRight; }
            set { upperRight = value; }
        }

        public Keys Right
        {
            get { return right; }
            set { right = value; }
        }

        public Keys LowerRight
        {
            get { return lowerRight; }
            set { lowerRight = value; }
        }

        public Keys Down
        {
            get { return down; }
            set { down = value; }
        }

        public Keys LowerLeft
        {
            get { return lowerLeft; }
            set { lowerLeft = value; }
        }

        public Keys Left
        {
            get { return left; }
            set { left = value; }
        }

        public Keys UpperLeft
        {
            get { return upperLeft; }
            set { upperLeft = value; }
        }

        public Keys Triangle
        {
            get { return triangle; }
            set { triangle = value; }
        }

        public Keys A
        {
            get { return a; }
            set { a = value; }
        }

        public Keys Circle
        {
            get { return circle; }
            set { circle = value; }
        }

        public Keys B
        {
            get { return b; }
            set { b = value; }
        }

        public Keys Cross
        {
            get { return cross; }
            set { cross = value; }
        }

        public Keys D
        {
            get { return d; }
            set { d = value; }
        }

        public Keys Square
        {
            get { return square; }
            set { square = value; }
        }

        public Keys C
        {
            get { return c; }
            set { c = value; }
        }

        /// <summary>ボタン名に割り当てたキーを返す (保存しないボタンは Keys.None)</summary>
        public Keys GetKey(string buttonName)
        {
            // Passing typeof(Keys) matches only a Keys-typed property, and the lookup is
            // case-sensitive. For example, GetKey("Up") returns up, while GetKey("up") or an
            // unknown name finds no property and returns Keys.None instead of throwing.
            PropertyInfo property = typeof(ShortcutKeys).GetProperty(buttonName, typeof(Keys));
            return property == null ? Keys.None : (Keys)property.GetValue(this, null);
        }
    }
}
