/*
 * Small types: the program version held in Interface.m_Version and in ProgramInfo.Version (unlike
 * System.Version its parts can be set one by one), the plan description ProgramInfo, the 2D point
 * and vector of the drawing georeference, and the length unit of the unit drop-downs.
 */
using System;

namespace SOLLAVO
{
    public partial class Interface
    {
        public class ProgramVersion
        {
            public int Major;
            public int Minor;

            public override string ToString()
            {
                return Major.ToString(_cInfoEnUS) + "." + Minor.ToString(_cInfoEnUS);
            }
        }

        /// <summary>
        /// A licence plan: PaymentFrequency counts days between payments, Features is a mask of
        /// the Features bits.
        /// </summary>
        public class ProgramInfo
        {
            public int ProgramID;
            public string ProgramName = "";
            public int Features;
            public ProgramVersion Version = new ProgramVersion();
            public int PaymentFrequency;
            public string PlanID = "";
            public string UpgradeContractID = "";
            public double UpgradeCost;

            public override string ToString()
            {
                return ProgramName;
            }
        }
    }

    public class CPointXY
    {
        public double X;
        public double Y;

        public CPointXY(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static CVectorXY operator -(CPointXY a, CPointXY b)
        {
            return new CVectorXY(a.X - b.X, a.Y - b.Y);
        }

        public static CPointXY operator +(CPointXY p, CVectorXY v)
        {
            return new CPointXY(p.X + v.X, p.Y + v.Y);
        }

        public static CPointXY operator -(CPointXY p, CVectorXY v)
        {
            return new CPointXY(p.X - v.X, p.Y - v.Y);
        }
    }

    public class CVectorXY
    {
        public double X;
        public double Y;

        public CVectorXY(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// The vector turned counterclockwise by the angle in radians.
        /// </summary>
        public CVectorXY Rotate(double radians)
        {
            double c = Math.Cos(radians), s = Math.Sin(radians);
            return new CVectorXY(X * c - Y * s, X * s + Y * c);
        }

        public CPointXY AsPoint()
        {
            return new CPointXY(X, Y);
        }

        public static CVectorXY operator *(CVectorXY v, double f)
        {
            return new CVectorXY(v.X * f, v.Y * f);
        }

        public static CVectorXY operator /(CVectorXY v, double f)
        {
            return new CVectorXY(v.X / f, v.Y / f);
        }
    }

    /// <summary>
    /// A length unit with its factor to metres.
    /// </summary>
    public class CUnit
    {
        public string UnitName;
        public double ConvFac;

        public CUnit(string unitName, double convFac)
        {
            UnitName = unitName;
            ConvFac = convFac;
        }

        public override string ToString()
        {
            return UnitName;
        }
    }
}
