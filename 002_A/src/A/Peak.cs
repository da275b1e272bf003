/*
 * Represents one chromatogram peak with its timing, area, percentage results, identity and
 * attached ComponentInfo, and supplies static routines that build, search, identify and export
 * lists of such peaks. Source lists are chosen by comparing a VD.TI value with GC.T values and
 * fetched from NZ, UE, XZ, CD or the F and H lists of new NU and QU objects. Retention index is
 * derived from retention time by logarithmic interpolation between two bracketing reference peaks
 * (GZ, KE, YE), and OE runs the inverse through JZ and CalculateRetentionTime. The identification
 * passes (CT, MT, VL, NT) read each peak's RI, so TL or an equivalent step has to fill it in
 * first. Those passes rename peaks through KL, YL and FL, which overwrite a peak's existing
 * component in place, and most of them end with LL so that each name is kept by at most one peak.
 * Several lookups stop scanning at the first peak past a time bound, so they rely on lists ordered
 * by ascending retention time, which RE can check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace A
{
    public sealed partial class Peak
    {
        public Peak()
        {
            // Both flags start from GC.T values turned into bools (non-zero is true), so a fresh
            // peak's user-assigned and reject state follows configuration rather than the bool
            // default.
            this.IsUserAssigned = GC.T(144076) != 0;
            this.RejectPeak = GC.T(144080) != 0;
        }

        /// <summary>
        /// These four window settings are static and settable, so one change affects every later
        /// call. TZ and WE read DefaultPeakWindow directly, both as a starting window and as their
        /// fallback result.
        /// </summary>
        public static double DefaultPeakWindow { get; set; } = GC.I(144084);

        public static double MinimumPeakWindow { get; set; } = GC.I(144092);

        public static double MaximumPeakWindow { get; set; } = GC.I(144100);

        public static double DefaultPeakWidth { get; set; } = GC.I(144108);

        public string Name { get; set; }

        public string Group { get; set; }

        public double RetentionTime { get; set; }

        public double RI { get; set; }

        public double Width { get; set; }

        public double Window { get; set; }

        public double Area { get; set; }

        public double MassPercentNonNormalized { get; set; }

        public double MassPercentNormalized { get; set; }

        public double VolumePercentNonNormalized { get; set; }

        public double VolumePercentNormalized { get; set; }

        public double MolePercentNonNormalized { get; set; }

        public double MolePercentNormalized { get; set; }

        public bool IsUserAssigned { get; set; }

        public bool RejectPeak { get; set; }

        /// <summary>
        /// KL and YL write into this object field by field rather than replacing it, so a peak must
        /// already carry a component before either one is called. IL and RL create one.
        /// </summary>
        public ComponentInfo component { get; set; }

        /// <summary>
        /// MT sets this flag and DisregardedComponent together when a user-assigned peak's group is
        /// disregarded, and HL clears both when the identity is restored.
        /// </summary>
        public bool IsUserAssignedAndDisregarded { get; set; }

        public ComponentInfo DisregardedComponent { get; set; }

        /// <summary>
        /// Builds a fixed set of 30 template peaks with preset names, groups, times, areas, widths,
        /// windows and RI, then overlays values from the source list picked by _CT. Only templates
        /// that end with a non-NaN area are returned.
        /// </summary>
        public static List<Peak> A(VD.TI _CT)
        {
            List<Peak> list = new List<Peak>();
            List<Peak> list2 = null;
            // The three checks are independent ifs, not else-ifs. Each compares the enum's integer
            // value with a GC.T value, and list2 keeps whichever matching source was fetched last.
            if ((int)_CT == GC.T(139076))
            {
                list2 = NZ.UT();
            }
            if ((int)_CT == GC.T(139080))
            {
                list2 = global::A.XZ.P();
            }
            if ((int)_CT == GC.T(139084))
            {
                list2 = global::A.UE.DK();
            }
            // The template names and groups use the same WC.E keys as the first fifteen VZ
            // branches, so a peak built by VZ and a template share a group string and can be
            // matched by equality.
            Peak item = new Peak
            {
                Name = WC.E(62125),
                Group = WC.E(14993),
                RetentionTime = GC.I(139088),
                Area = GC.I(139096),
                Width = GC.I(139104),
                Window = GC.I(139112),
                RI = GC.I(139120)
            };
            list.Add(item);
            Peak item2 = new Peak
            {
                Name = WC.E(62347),
                Group = WC.E(14998),
                RetentionTime = GC.I(139128),
                Area = GC.I(139136),
                Width = GC.I(139144),
                Window = GC.I(139152),
                RI = GC.I(139160)
            };
            list.Add(item2);
            Peak item3 = new Peak
            {
                Name = WC.E(62342),
                Group = WC.E(15003),
                RetentionTime = GC.I(139168),
                Area = GC.I(139176),
                Width = GC.I(139184),
                Window = GC.I(139192),
                RI = GC.I(139200)
            };
            list.Add(item3);
            Peak item4 = new Peak
            {
                Name = WC.E(62337),
                Group = WC.E(15008),
                RetentionTime = GC.I(139208),
                Area = GC.I(139216),
                Width = GC.I(139224),
                Window = GC.I(139232),
                RI = GC.I(139240)
            };
            list.Add(item4);
            Peak item5 = new Peak
            {
                Name = WC.E(62332),
                Group = WC.E(15013),
                RetentionTime = GC.I(139248),
                Area = GC.I(139256),
                Width = GC.I(139264),
                Window = GC.I(139272),
                RI = GC.I(139280)
            };
            list.Add(item5);
            Peak item6 = new Peak
            {
                Name = WC.E(62327),
                Group = WC.E(15018),
                RetentionTime = GC.I(139288),
                Area = GC.I(139296),
                Width = GC.I(139304),
                Window = GC.I(139312),
                RI = GC.I(139320)
            };
            list.Add(item6);
            Peak item7 = new Peak
            {
                Name = WC.E(62322),
                Group = WC.E(15023),
                RetentionTime = GC.I(139328),
                Area = GC.I(139336),
                Width = GC.I(139344),
                Window = GC.I(139352),
                RI = GC.I(139360)
            };
            list.Add(item7);
            Peak item8 = new Peak
            {
                Name = WC.E(62317),
                Group = WC.E(15028),
                RetentionTime = GC.I(139368),
                Area = GC.I(139376),
                Width = GC.I(139384),
                Window = GC.I(139392),
                RI = GC.I(139400)
            };
            list.Add(item8);
            Peak item9 = new Peak
            {
                Name = WC.E(62312),
                Group = WC.E(15033),
                RetentionTime = GC.I(139408),
                Area = GC.I(139416),
                Width = GC.I(139424),
                Window = GC.I(139432),
                RI = GC.I(139440)
            };
            list.Add(item9);
            Peak item10 = new Peak
            {
                Name = WC.E(62305),
                Group = WC.E(15038),
                RetentionTime = GC.I(139448),
                Area = GC.I(139456),
                Width = GC.I(139464),
                Window = GC.I(139472),
                RI = GC.I(139480)
            };
            list.Add(item10);
            Peak item11 = new Peak
            {
                Name = WC.E(62298),
                Group = WC.E(15045),
                RetentionTime = GC.I(139488),
                Area = GC.I(139496),
                Width = GC.I(139504),
                Window = GC.I(139512),
                RI = GC.I(139520)
            };
            list.Add(item11);
            Peak item12 = new Peak
            {
                Name = WC.E(62291),
                Group = WC.E(15052),
                RetentionTime = GC.I(139528),
                Area = GC.I(139536),
                Width = GC.I(139544),
                Window = GC.I(139552),
                RI = GC.I(139560)
            };
            list.Add(item12);
            Peak item13 = new Peak
            {
                Name = WC.E(62284),
                Group = WC.E(15059),
                RetentionTime = GC.I(139568),
                Area = GC.I(139576),
                Width = GC.I(139584),
                Window = GC.I(139592),
                RI = GC.I(139600)
            };
            list.Add(item13);
            Peak item14 = new Peak
            {
                Name = WC.E(62277),
                Group = WC.E(15066),
                RetentionTime = GC.I(139608),
                Area = GC.I(139616),
                Width = GC.I(139624),
                Window = GC.I(139632),
                RI = GC.I(139640)
            };
            list.Add(item14);
            Peak item15 = new Peak
            {
                Name = WC.E(62270),
                Group = WC.E(15073),
                RetentionTime = GC.I(139648),
                Area = GC.I(139656),
                Width = GC.I(139664),
                Window = GC.I(139672),
                RI = GC.I(139680)
            };
            list.Add(item15);
            Peak item16 = new Peak
            {
                Name = WC.E(62263),
                Group = WC.E(15080),
                RetentionTime = GC.I(139688),
                Area = GC.I(139696),
                Width = GC.I(139704),
                Window = GC.I(139712),
                RI = GC.I(139720)
            };
            list.Add(item16);
            Peak item17 = new Peak
            {
                Name = WC.E(164331),
                Group = WC.E(15087),
                RetentionTime = GC.I(139728),
                Area = GC.I(139736),
                Width = GC.I(139744),
                Window = GC.I(139752),
                RI = GC.I(139760)
            };
            list.Add(item17);
            Peak item18 = new Peak
            {
                Name = WC.E(164338),
                Group = WC.E(15094),
                RetentionTime = GC.I(139768),
                Area = GC.I(139776),
                Width = GC.I(139784),
                Window = GC.I(139792),
                RI = GC.I(139800)
            };
            list.Add(item18);
            Peak item19 = new Peak
            {
                Name = WC.E(164345),
                Group = WC.E(15101),
                RetentionTime = GC.I(139808),
                Area = GC.I(139816),
                Width = GC.I(139824),
                Window = GC.I(139832),
                RI = GC.I(139840)
            };
            list.Add(item19);
            Peak item20 = new Peak
            {
                Name = WC.E(164352),
                Group = WC.E(15108),
                RetentionTime = GC.I(139848),
                Area = GC.I(139856),
                Width = GC.I(139864),
                Window = GC.I(139872),
                RI = GC.I(139880)
            };
            list.Add(item20);
            Peak item21 = new Peak
            {
                Name = WC.E(164359),
                Group = WC.E(15115),
                RetentionTime = GC.I(139888),
                Area = GC.I(139896),
                Width = GC.I(139904),
                Window = GC.I(139912),
                RI = GC.I(139920)
            };
            list.Add(item21);
            Peak item22 = new Peak
            {
                Name = WC.E(164366),
                Group = WC.E(15122),
                RetentionTime = GC.I(139928),
                Area = GC.I(139936),
                Width = GC.I(139944),
                Window = GC.I(139952),
                RI = GC.I(139960)
            };
            list.Add(item22);
            Peak item23 = new Peak
            {
                Name = WC.E(164373),
                Group = WC.E(15129),
                RetentionTime = GC.I(139968),
                Area = GC.I(139976),
                Width = GC.I(139984),
                Window = GC.I(139992),
                RI = GC.I(140000)
            };
            list.Add(item23);
            Peak item24 = new Peak
            {
                Name = WC.E(164380),
                Group = WC.E(15136),
                RetentionTime = GC.I(140008),
                Area = GC.I(140016),
                Width = GC.I(140024),
                Window = GC.I(140032),
                RI = GC.I(140040)
            };
            list.Add(item24);
            Peak item25 = new Peak
            {
                Name = WC.E(164387),
                Group = WC.E(15143),
                RetentionTime = GC.I(140048),
                Area = GC.I(140056),
                Width = GC.I(140064),
                Window = GC.I(140072),
                RI = GC.I(140080)
            };
            list.Add(item25);
            Peak item26 = new Peak
            {
                Name = WC.E(164394),
                Group = WC.E(15150),
                RetentionTime = GC.I(140088),
                Area = GC.I(140096),
                Width = GC.I(140104),
                Window = GC.I(140112),
                RI = GC.I(140120)
            };
            list.Add(item26);
            Peak item27 = new Peak
            {
                Name = WC.E(164401),
                Group = WC.E(15157),
                RetentionTime = GC.I(140128),
                Area = GC.I(140136),
                Width = GC.I(140144),
                Window = GC.I(140152),
                RI = GC.I(140160)
            };
            list.Add(item27);
            Peak item28 = new Peak
            {
                Name = WC.E(164408),
                Group = WC.E(15164),
                RetentionTime = GC.I(140168),
                Area = GC.I(140176),
                Width = GC.I(140184),
                Window = GC.I(140192),
                RI = GC.I(140200)
            };
            list.Add(item28);
            Peak item29 = new Peak
            {
                Name = WC.E(164415),
                Group = WC.E(15171),
                RetentionTime = GC.I(140208),
                Area = GC.I(140216),
                Width = GC.I(140224),
                Window = GC.I(140232),
                RI = GC.I(140240)
            };
            list.Add(item29);
            Peak item30 = new Peak
            {
                Name = WC.E(164422),
                Group = WC.E(15178),
                RetentionTime = GC.I(140248),
                Area = GC.I(140256),
                Width = GC.I(140264),
                Window = GC.I(140272),
                RI = GC.I(140280)
            };
            list.Add(item30);
            // Only source peaks whose group starts with the WC.E(2755) prefix are used. Each one
            // updates the first template with an equal group and then breaks, so when two source
            // peaks share a group the later one's values win.
            for (int i = 0; i < list2.Count; i++)
            {
                if (list2[i].Group != null && list2[i].Group.StartsWith(WC.E(2755)))
                {
                    foreach (Peak item57 in list)
                    {
                        if (item57.Group == list2[i].Group)
                        {
                            // RI is not copied from the source, so an overlaid template keeps its
                            // preset RI while its name, time, area and width change.
                            item57.Name = list2[i].Name;
                            item57.RetentionTime = list2[i].RetentionTime;
                            item57.Area = list2[i].Area;
                            item57.Width = list2[i].Width;
                            // The window is recomputed from the new name through CD.A rather than
                            // taken from the source peak, so it reflects the component and not the
                            // measured peak.
                            item57.Window = CD.A(item57.Name);
                            break;
                        }
                    }
                }
            }
            // Removing from the end keeps the indexes still to be visited valid. Templates left
            // with a NaN area, either preset or copied in, are dropped, so the result can hold
            // fewer than 30 entries.
            for (int j = list.Count - 1; j >= 0; j--)
            {
                if (double.IsNaN(list[j].Area))
                {
                    list.RemoveAt(j);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns new Peak objects holding copies of the name, time, area, group, width, window
        /// and RI of the source list chosen by _CT, so later edits to the result do not touch the
        /// source peaks.
        /// </summary>
        public static List<Peak> S(VD.TI _CT)
        {
            List<Peak> list = new List<Peak>();
            List<Peak> list2 = null;
            if ((int)_CT == GC.T(140312))
            {
                list2 = global::A.UE.UK();
            }
            if ((int)_CT == GC.T(140316))
            {
                list2 = NZ.WT();
            }
            if ((int)_CT == GC.T(140320))
            {
                list2 = global::A.XZ.TZ();
            }
            // Null comes back both when _CT matches none of the three GC.T values and when the
            // chosen source is null, so callers cannot tell those cases apart.
            if (list2 == null)
            {
                return null;
            }
            foreach (Peak uu in list2)
            {
                // Flags, percentages and the component are not copied, so each copy has the
                // constructor's flag values and a null component. A copy cannot be passed to KL or
                // YL until a component is attached.
                Peak copy = new Peak();
                copy.Name = uu.Name;
                copy.RetentionTime = uu.RetentionTime;
                copy.Area = uu.Area;
                copy.Group = uu.Group;
                copy.Width = uu.Width;
                copy.Window = uu.Window;
                copy.RI = uu.RI;
                list.Add(copy);
            }
            // An empty source also yields null rather than an empty list, so callers test for null
            // only.
            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }

        /// <summary>
        /// Copies the NU F list, skipping rejected peaks, into new Peak objects that keep the
        /// identity, component, user-assigned flag and all six percentage results.
        /// </summary>
        public static List<Peak> P()
        {
            NU nu = new NU();
            if (nu.F == null)
            {
                return null;
            }
            if (nu.F.Count == 0)
            {
                return null;
            }
            List<Peak> list = new List<Peak>();
            List<Peak> source = nu.F;
            foreach (Peak uu in source)
            {
                if (uu.RejectPeak)
                {
                    continue;
                }
                Peak copy = new Peak();
                copy.Name = uu.Name;
                copy.RetentionTime = uu.RetentionTime;
                copy.Area = uu.Area;
                copy.Group = uu.Group;
                copy.Width = uu.Width;
                copy.Window = uu.Window;
                copy.RI = uu.RI;
                // The component is carried over by assignment, not rebuilt, so editing a copy's
                // component through KL or YL also changes the component seen by the original peak.
                copy.component = uu.component;
                copy.IsUserAssigned = uu.IsUserAssigned;
                copy.MassPercentNonNormalized = uu.MassPercentNonNormalized;
                copy.MassPercentNormalized = uu.MassPercentNormalized;
                copy.VolumePercentNonNormalized = uu.VolumePercentNonNormalized;
                copy.VolumePercentNormalized = uu.VolumePercentNormalized;
                copy.MolePercentNonNormalized = uu.MolePercentNonNormalized;
                copy.MolePercentNormalized = uu.MolePercentNormalized;
                list.Add(copy);
            }
            // When every peak is rejected, the result is null, the same as for a missing or empty
            // F list.
            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }

        /// <summary>
        /// Builds a standalone peak preset with the WC.E(164429) name, a null group and GC.I
        /// default time, area, width and window values, then gives it a template name and group
        /// when _value equals one of fifteen GC.I keys.
        /// </summary>
        public static Peak VZ(double _value)
        {
            Peak uu = new Peak();
            uu.Name = WC.E(164429);
            uu.Group = null;
            uu.RetentionTime = GC.I(140360);
            uu.Area = GC.I(140368);
            uu.Width = GC.I(140376);
            uu.Window = GC.I(140384);
            // Each key is compared with exact double equality, so a value that differs only by
            // rounding falls through every branch and keeps the WC.E(164429) name and null group
            // that TE treats specially.
            double value = _value;
            if (value == GC.I(140392))
            {
                uu.Name = WC.E(62125);
                uu.Group = WC.E(14993);
            }
            else if (value == GC.I(140400))
            {
                uu.Name = WC.E(62347);
                uu.Group = WC.E(14998);
            }
            else if (value == GC.I(140408))
            {
                uu.Name = WC.E(62342);
                uu.Group = WC.E(15003);
            }
            else if (value == GC.I(140416))
            {
                uu.Name = WC.E(62337);
                uu.Group = WC.E(15008);
            }
            else if (value == GC.I(140424))
            {
                uu.Name = WC.E(62332);
                uu.Group = WC.E(15013);
            }
            else if (value == GC.I(140432))
            {
                uu.Name = WC.E(62327);
                uu.Group = WC.E(15018);
            }
            else if (value == GC.I(140440))
            {
                uu.Name = WC.E(62322);
                uu.Group = WC.E(15023);
            }
            else if (value == GC.I(140448))
            {
                uu.Name = WC.E(62317);
                uu.Group = WC.E(15028);
            }
            else if (value == GC.I(140456))
            {
                uu.Name = WC.E(62312);
                uu.Group = WC.E(15033);
            }
            else if (value == GC.I(140464))
            {
                uu.Name = WC.E(62305);
                uu.Group = WC.E(15038);
            }
            else if (value == GC.I(140472))
            {
                uu.Name = WC.E(62298);
                uu.Group = WC.E(15045);
            }
            else if (value == GC.I(140480))
            {
                uu.Name = WC.E(62291);
                uu.Group = WC.E(15052);
            }
            else if (value == GC.I(140488))
            {
                uu.Name = WC.E(62284);
                uu.Group = WC.E(15059);
            }
            else if (value == GC.I(140496))
            {
                uu.Name = WC.E(62277);
                uu.Group = WC.E(15066);
            }
            else if (value == GC.I(140504))
            {
                uu.Name = WC.E(62270);
                uu.Group = WC.E(15073);
            }
            return uu;
        }

        /// <summary>
        /// Scans the current peak list from the end and returns the last peak whose group passes
        /// ComponentInfo.AZ, skipping peaks with no group and peaks whose upper-cased group equals the
        /// excluded value. The loop stops before the index given by the configured lower bound, so
        /// entries at or below it are never examined.
        /// </summary>
        public static Peak ZZ()
        {
            NU nu = new NU();
            if (nu.F == null)
            {
                return null;
            }
            if (nu.F.Count == 0)
            {
                return null;
            }
            // The index counts down, so the peak returned is the one nearest the end of the list
            // that qualifies, not the first in time order.
            for (int i = nu.F.Count - 1; i > GC.T(140524); i--)
            {
                if (nu.F[i].Group == null)
                {
                    continue;
                }
                // Null groups are skipped before this test, so ToUpper is only called on a real
                // string and ComponentInfo.AZ never receives null here.
                if (nu.F[i].Group.ToUpper() == WC.E(2914))
                {
                    continue;
                }
                if (ComponentInfo.AZ(nu.F[i].Group))
                {
                    return nu.F[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Same backward scan as ZZ, over the QU F list instead, and without the excluded-group
        /// test. It returns the qualifying peak closest to the end or null.
        /// </summary>
        public static Peak EZ()
        {
            QU qu = new QU();
            if (qu.F == null)
            {
                return null;
            }
            if (qu.F.Count == 0)
            {
                return null;
            }
            for (int i = qu.F.Count - 1; i > GC.T(140540); i--)
            {
                if (qu.F[i].Group != null)
                {
                    if (ComponentInfo.AZ(qu.F[i].Group))
                    {
                        return qu.F[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Assigns each peak of the source chosen by _CT a window that is narrowed where a
        /// neighbour lies closer than DefaultPeakWindow. The result holds the same Peak objects as
        /// the source, so their Window values change in place.
        /// </summary>
        public static List<Peak> TZ(VD.TI _CT)
        {
            Peak current = null;
            Peak previous = null;
            Peak next = null;
            double window = DefaultPeakWindow;
            List<Peak> source = null;
            List<Peak> result = new List<Peak>();
            if ((int)_CT == GC.T(140544))
            {
                source = global::A.UE.RK();
            }
            if ((int)_CT == GC.T(140548))
            {
                source = NZ.HT();
            }
            if ((int)_CT == GC.T(140552))
            {
                source = global::A.XZ.S();
            }
            // Reads source[0] and source[1] directly, so the source must have at least two peaks.
            // For the first peak only the gap to the next one can narrow the window.
            current = source[0];
            if (current.RetentionTime + window > source[1].RetentionTime)
            {
                current.Window = (source[1].RetentionTime - current.RetentionTime) / GC.I(140568);
            }
            else
            {
                current.Window = window;
            }
            result.Add(current);
            // The loop covers every peak except the first and last. The last peak is appended
            // unchanged after the loop, so its window keeps whatever it already had.
            for (int i = 1; i < source.Count - 1; i++)
            {
                result.Add(source[i]);
                // result[i-1] and result[i] are the same objects as source[i-1] and source[i],
                // because the result has been filled in source order up to i.
                previous = result[i - 1];
                current = result[i];
                next = source[i + 1];
                double before = window;
                double after = window;
                current.Window = window;
                // Worked example: with a window of 0.2, a previous peak at 9.9, this peak at 10.0
                // and the next at 10.5, 9.8 < 9.9 so before becomes 0.1 divided by the GC.I value,
                // while 10.2 < 10.5 leaves after at 0.2.
                if (current.RetentionTime - window < previous.RetentionTime)
                {
                    before = (current.RetentionTime - previous.RetentionTime) / GC.I(140588);
                }
                if (current.RetentionTime + window > next.RetentionTime)
                {
                    after = (next.RetentionTime - current.RetentionTime) / GC.I(140596);
                }
                // The narrower side wins only when it is below both the default and the other
                // side. If before and after are equal, neither test passes and the window stays at
                // the default even if both gaps were small.
                if (before < window && before < after)
                {
                    current.Window = before;
                }
                if (after < window && after < before)
                {
                    current.Window = after;
                }
            }
            result.Add(source[source.Count - 1]);
            return result;
        }

        public static List<Peak> LZ(VD.TI _CT)
        {
            return null;
        }

        public static List<Peak> BZ(VD.TI _CT)
        {
            return null;
        }

        /// <summary>
        /// Returns every peak whose name occurs more often than the configured threshold.
        /// Placeholder names and groups that ComponentInfo.LE accepts are ignored. Returns null when there is
        /// no source, when the source is smaller than the configured minimum, or when no duplicates
        /// are found.
        /// </summary>
        public static List<Peak> RZ(VD.TI _CT)
        {
            List<Peak> list = null;
            if ((int)_CT == GC.T(140740))
            {
                list = global::A.UE.DK();
            }
            if ((int)_CT == GC.T(140744))
            {
                list = NZ.UT();
            }
            if ((int)_CT == GC.T(140748))
            {
                list = global::A.XZ.P();
            }
            bool flag4 = list == null;
            List<Peak> result;
            if (flag4)
            {
                result = null;
            }
            else
            {
                if (list.Count < GC.T(140752))
                {
                    result = null;
                }
                else
                {
                    // list2 collects each repeated name once. The count itself is
                    // case-insensitive, while the Contains check and the later collection use
                    // exact case.
                    List<string> list2 = new List<string>();
                    foreach (Peak uu in list)
                    {
                        if (uu.Name.ToUpper() != WC.E(2914))
                        {
                            if (!ComponentInfo.LE(uu.Group))
                            {
                                int num = 0;
                                foreach (Peak uu2 in list)
                                {
                                    if (uu.Name.ToUpper() == uu2.Name.ToUpper())
                                    {
                                        num++;
                                        // Once the count passes the GC.T threshold, every further
                                        // match reaches this branch, and the Contains check keeps
                                        // the name from being added again. The continue only moves
                                        // to the next inner comparison.
                                        if (num > GC.T(140764))
                                        {
                                            if (list2.Contains(uu.Name))
                                            {
                                                continue;
                                            }
                                            list2.Add(uu.Name);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (list2.Count == 0)
                    {
                        result = null;
                    }
                    else
                    {
                        // Peaks are gathered by exact name equality, so a peak whose name differs
                        // from the recorded spelling only by case is left out even though it was
                        // counted.
                        List<Peak> list3 = new List<Peak>();
                        foreach (string item in list2)
                        {
                            string name = item;
                            foreach (Peak uu3 in list)
                            {
                                if (uu3.Name == name)
                                {
                                    list3.Add(uu3);
                                }
                            }
                        }
                        result = list3;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the peak just before _Current in _list, found by ==. The result is null when
        /// _Current is the first entry or is not in the list.
        /// </summary>
        public static Peak DZ(List<Peak> _list, Peak _Current)
        {
            for (int i = 1; i < _list.Count; i++)
            {
                Peak result = _list[i - 1];
                if (_list[i] == _Current)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the peak just after _Current in _list, found by ==. The result is null when
        /// _Current is the last entry or is not in the list.
        /// </summary>
        public static Peak KZ(List<Peak> _list, Peak _Current)
        {
            for (int i = 0; i < _list.Count - 1; i++)
            {
                Peak result = _list[i + 1];
                if (_list[i] == _Current)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the peak whose retention time is nearest _retTime and returns it only when
        /// _retTime lies within that peak's own Window on either side.
        /// </summary>
        public static Peak YZ(List<Peak> _list, double _retTime)
        {
            double _targetTime = _retTime;
            // The strict < keeps the later element on a tie, so of two peaks equally far from the
            // target the one further down the list is chosen. LINQ Aggregate without a seed throws
            // on an empty list.
            Peak uu = _list.Aggregate((Peak _prev, Peak _curr) => Math.Abs(_prev.RetentionTime - _targetTime) < Math.Abs(_curr.RetentionTime - _targetTime) ? _prev : _curr);
            bool flag = uu == null;
            Peak result;
            if (flag)
            {
                result = null;
            }
            else
            {
                if (_targetTime >= uu.RetentionTime - uu.Window && _targetTime <= uu.RetentionTime + uu.Window)
                {
                    result = uu;
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Same nearest-peak search, but the window comes from the caller instead of the peak.
        /// Example: with _retTime 10 and window 0.05, a nearest peak at 10.04 is returned and one
        /// at 10.06 gives null.
        /// </summary>
        public static Peak YZ(List<Peak> _list, double _retTime, double window)
        {
            double _targetTime = _retTime;
            double num = _targetTime - window;
            double num2 = _targetTime + window;
            Peak uu = _list.Aggregate((Peak _prev, Peak _curr) => Math.Abs(_prev.RetentionTime - _targetTime) < Math.Abs(_curr.RetentionTime - _targetTime) ? _prev : _curr);
            bool flag = uu == null;
            Peak result;
            if (flag)
            {
                result = null;
            }
            else
            {
                if (uu.RetentionTime >= num && uu.RetentionTime <= num2)
                {
                    result = uu;
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Picks, among peaks within _window of _retTime whose area exceeds _min, the one with the
        /// largest area. Returns null when none qualifies.
        /// </summary>
        public static Peak FZ(List<Peak> _list, double _retTime, double _window, double _min)
        {
            double min = _retTime - _window;
            double max = _retTime + _window;
            List<Peak> list = new List<Peak>();
            for (int i = 0; i < _list.Count; i++)
            {
                Peak uu = _list[i];
                if (uu.RetentionTime >= min && uu.RetentionTime <= max)
                {
                    if (uu.Area > _min)
                    {
                        list.Add(uu);
                    }
                }
                // Scanning stops at the first peak beyond the upper bound, so _list must be sorted
                // by ascending retention time, or in-range peaks after that point are missed.
                if (uu.RetentionTime > max)
                {
                    break;
                }
            }
            bool flag4 = list.Count == 0;
            Peak result2;
            if (flag4)
            {
                result2 = null;
            }
            else
            {
                if (list.Count == 1)
                {
                    result2 = list[0];
                }
                else
                {
                    Peak uu2 = null;
                    // Only areas strictly greater than the running maximum replace it, so on equal
                    // areas the earlier peak wins. If no candidate exceeds the GC.I starting
                    // value, null is returned despite candidates being present.
                    double num = GC.I(140844);
                    foreach (Peak uu3 in list)
                    {
                        if (uu3.Area > num)
                        {
                            uu2 = uu3;
                            num = uu3.Area;
                        }
                    }
                    result2 = uu2;
                }
            }
            return result2;
        }

        /// <summary>
        /// Finds the peak whose RI is nearest _RI and returns it only when it falls within a
        /// tolerance that depends on which RI band _RI lies in.
        /// </summary>
        public static Peak HZ(double _RI, List<Peak> _list)
        {
            double _RI2 = _RI;
            double num = GC.I(140852);
            double _min = GC.I(140860);
            double _max = GC.I(140868);
            // The first band includes both ends, and later bands exclude their lower end. An _RI
            // in no band keeps the fixed GC.I bounds set above, which are not centred on _RI.
            if (_RI2 >= GC.I(140876) && _RI2 <= GC.I(140884))
            {
                num = GC.I(140900);
                _min = _RI2 - num;
                _max = _RI2 + num;
            }
            else
            {
                if (_RI2 > GC.I(140908) && _RI2 <= GC.I(140916))
                {
                    num = GC.I(140932);
                    _min = _RI2 - num;
                    _max = _RI2 + num;
                }
                else
                {
                    if (_RI2 > GC.I(140940) && _RI2 <= GC.I(140948))
                    {
                        num = GC.I(140964);
                        _min = _RI2 - num;
                        _max = _RI2 + num;
                    }
                    else
                    {
                        if (_RI2 > GC.I(140972) && _RI2 <= GC.I(140980))
                        {
                            num = GC.I(140996);
                            _min = _RI2 - num;
                            _max = _RI2 + num;
                        }
                        else
                        {
                            if (_RI2 > GC.I(141004) && _RI2 <= GC.I(141012))
                            {
                                num = GC.I(141028);
                                _min = _RI2 - num;
                                _max = _RI2 + num;
                            }
                            else
                            {
                                if (_RI2 > GC.I(141036))
                                {
                                    num = GC.I(141044);
                                    _min = _RI2 - num;
                                    _max = _RI2 + num;
                                }
                            }
                        }
                    }
                }
            }
            // Ties in distance favour the later peak, as in YZ, and an empty list makes Aggregate
            // throw.
            Peak uu = _list.Aggregate((Peak _prev, Peak _curr) => Math.Abs(_prev.RI - _RI2) < Math.Abs(_curr.RI - _RI2) ? _prev : _curr);
            bool flag7 = uu == null;
            Peak result;
            if (flag7)
            {
                result = null;
            }
            else
            {
                if (uu.RI >= _min && uu.RI <= _max)
                {
                    result = uu;
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        public static Peak UZ(double _RI, List<Peak> _list, bool _IsUserAssigned, bool _IsUserAssignedAndDisregarded, bool _HasAnyAssigned)
        {
            return null;
        }

        /// <summary>
        /// Returns the last peak before _retTime whose name is not the placeholder WC.E(7893), or
        /// null if there is none.
        /// </summary>
        public static Peak CZ(List<Peak> _list, double _retTime)
        {
            Peak result = null;
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].RetentionTime < _retTime)
                {
                    if (_list[i].Name != WC.E(7893))
                    {
                        result = _list[i];
                    }
                }
                // The scan ends at the first peak at or after _retTime, so the list must be in
                // ascending time order for the answer to be the nearest earlier named peak.
                if (_list[i].RetentionTime >= _retTime)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the list positions of peaks whose name matches _compName case-insensitively, in
        /// list order.
        /// </summary>
        public static int[] XZ(List<Peak> _list, string _compName, int _Count)
        {
            // The array has exactly _Count slots. There must be no more case-insensitive matches
            // than that, or the write below goes out of range. Slots beyond the matches stay 0.
            int[] array = new int[_Count];
            int num = 0;
            int num2 = 0;
            foreach (Peak uu in _list)
            {
                if (uu.Name.ToUpper() == _compName.ToUpper())
                {
                    array[num2] = num;
                    num2++;
                }
                num++;
            }
            return array;
        }

        /// <summary>
        /// Copies the first PeakCount items of the NU DHAObj peak collection into a new list. Null
        /// comes back when there is no object, no collection, or the count is not above the GC.T
        /// threshold.
        /// </summary>
        public static List<MELNETEC.PeakItem> WZ()
        {
            NU nu = new NU();
            bool flag = nu.DHAObj == null;
            List<MELNETEC.PeakItem> result;
            if (flag)
            {
                result = null;
            }
            else
            {
                if (nu.DHAObj.Peaks == null)
                {
                    result = null;
                }
                else
                {
                    int num = nu.DHAObj.PeakCount;
                    if (num <= GC.T(141260))
                    {
                        result = null;
                    }
                    else
                    {
                        List<MELNETEC.PeakItem> list = new List<MELNETEC.PeakItem>();
                        MELNETEC.PeakItem peakItem = null;
                        for (int i = 0; i < num; i++)
                        {
                            peakItem = nu.DHAObj.Peaks[i];
                            list.Add(peakItem);
                        }
                        result = list;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a bracket index for _RetTime. It finds the peak furthest down _list whose time
        /// is at or before _RetTime and passes its group to ComponentInfo.UZ, plus a GC.T offset.
        /// NE and TL use this index to look up two reference peaks.
        /// </summary>
        public static int GZ(double _RetTime, List<Peak> _list)
        {
            bool flag = double.IsNaN(_RetTime);
            int result;
            if (flag)
            {
                // NaN, non-positive times, a null or empty list and no earlier peak each return
                // their own GC.T value, which callers compare with a sentinel before using the
                // result.
                result = GC.T(141280);
            }
            else
            {
                if (_RetTime <= GC.I(141284))
                {
                    result = GC.T(141296);
                }
                else
                {
                    if (_list == null)
                    {
                        result = GC.T(141300);
                    }
                    else
                    {
                        if (_list.Count == 0)
                        {
                            result = GC.T(141308);
                        }
                        else
                        {
                            // The loop runs from the last element back to the first and skips NaN
                            // times, so the first hit is the latest reference at or before
                            // _RetTime in list order.
                            for (int i = _list.Count; i > 0; i--)
                            {
                                if (!double.IsNaN(_list[i - 1].RetentionTime))
                                {
                                    if (_RetTime >= _list[i - 1].RetentionTime)
                                    {
                                        int count = ComponentInfo.UZ(_list[i - 1].Group);
                                        return count + GC.T(141332);
                                    }
                                }
                            }
                            result = GC.T(141344);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Maps an RI to a band index through a table of GC.I bounds. OE uses the index the way NE
        /// uses GZ's, to pick the reference pair for the inverse calculation.
        /// </summary>
        public static int JZ(double _RI)
        {
            if (double.IsNaN(_RI))
            {
                return GC.T(141348);
            }
            if (_RI <= GC.I(141352))
            {
                return GC.T(141364);
            }
            // Each band includes its lower bound and excludes its upper one. An RI that falls in a
            // gap between bands or beyond the last band gets the final GC.T value.
            if (_RI >= GC.I(141368) && _RI < GC.I(141376))
            {
                return GC.T(141388);
            }
            if (_RI >= GC.I(141392) && _RI < GC.I(141400))
            {
                return GC.T(141412);
            }
            if (_RI >= GC.I(141416) && _RI < GC.I(141424))
            {
                return GC.T(141436);
            }
            if (_RI >= GC.I(141440) && _RI < GC.I(141448))
            {
                return GC.T(141460);
            }
            if (_RI >= GC.I(141464) && _RI < GC.I(141472))
            {
                return GC.T(141484);
            }
            if (_RI >= GC.I(141488) && _RI < GC.I(141496))
            {
                return GC.T(141508);
            }
            if (_RI >= GC.I(141512) && _RI < GC.I(141520))
            {
                return GC.T(141532);
            }
            if (_RI >= GC.I(141536) && _RI < GC.I(141544))
            {
                return GC.T(141556);
            }
            if (_RI >= GC.I(141560) && _RI < GC.I(141568))
            {
                return GC.T(141580);
            }
            if (_RI >= GC.I(141584) && _RI < GC.I(141592))
            {
                return GC.T(141604);
            }
            if (_RI >= GC.I(141608) && _RI < GC.I(141616))
            {
                return GC.T(141628);
            }
            if (_RI >= GC.I(141632) && _RI < GC.I(141640))
            {
                return GC.T(141652);
            }
            if (_RI >= GC.I(141656) && _RI < GC.I(141664))
            {
                return GC.T(141676);
            }
            if (_RI >= GC.I(141680) && _RI < GC.I(141688))
            {
                return GC.T(141700);
            }
            return GC.T(141704);
        }

        /// <summary>
        /// Returns the index of the first peak whose RI equals _RI exactly, or a GC.T value for a
        /// null or empty list, a NaN RI or no match.
        /// </summary>
        public static int AZ(List<Peak> _list, double _RI)
        {
            if (_list == null)
            {
                return GC.T(141708);
            }
            if (_list.Count == 0)
            {
                return GC.T(141716);
            }
            if (double.IsNaN(_RI))
            {
                return GC.T(141720);
            }
            // Exact double equality means a computed RI matches only if it is bit-for-bit
            // identical, so values from separate interpolations can miss each other. SZ rounds for
            // that reason.
            int num = _list.FindIndex((Peak m) => m.RI == _RI);
            if (num >= GC.T(141724))
            {
                return num;
            }
            return GC.T(141732);
        }

        public static int SZ(List<Peak> _list, double _retTime)
        {
            if (_list == null)
            {
                return GC.T(141736);
            }
            if (_list.Count == 0)
            {
                return GC.T(141744);
            }
            if (double.IsNaN(_retTime))
            {
                return GC.T(141748);
            }
            // Both times are rounded to a GC.T number of digits before comparing, so values that
            // differ only beyond that precision count as the same peak.
            int num = _list.FindIndex((Peak m) => Math.Round(m.RetentionTime, GC.T(155324)) == Math.Round(_retTime, GC.T(155328)));
            if (num >= GC.T(141752))
            {
                return num;
            }
            return GC.T(141760);
        }

        /// <summary>
        /// Returns the index of the first peak whose name matches _compName case-insensitively. The
        /// placeholder name WC.E(7893) is rejected before searching, so it is never located.
        /// </summary>
        public static int PZ(List<Peak> _list, string _compName)
        {
            bool flag = _list == null;
            int result;
            if (flag)
            {
                result = GC.T(141764);
            }
            else
            {
                if (_list.Count == 0)
                {
                    result = GC.T(141772);
                }
                else
                {
                    if (_compName == null)
                    {
                        result = GC.T(141776);
                    }
                    else
                    {
                        if (_compName.Length == 0)
                        {
                            result = GC.T(141784);
                        }
                        else
                        {
                            if (_compName == WC.E(7893))
                            {
                                result = GC.T(141788);
                            }
                            else
                            {
                                int num = _list.FindIndex((Peak m) => m.Name.ToUpper() == _compName.ToUpper());
                                if (num >= GC.T(141792))
                                {
                                    result = num;
                                }
                                else
                                {
                                    result = GC.T(141800);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the index of the first peak whose group matches _group case-insensitively. Peaks
        /// with a null group are skipped instead of compared.
        /// </summary>
        public static int MZ(List<Peak> _list, string _group)
        {
            bool flag = _list == null;
            int result;
            if (flag)
            {
                result = GC.T(141804);
            }
            else
            {
                if (_list.Count == 0)
                {
                    result = GC.T(141812);
                }
                else
                {
                    if (_group == null)
                    {
                        result = GC.T(141816);
                    }
                    else
                    {
                        if (_group.Length == 0)
                        {
                            result = GC.T(141824);
                        }
                        else
                        {
                            for (int i = 0; i < _list.Count; i++)
                            {
                                if (_list[i].Group != null)
                                {
                                    if (_list[i].Group.ToUpper() == _group.ToUpper())
                                    {
                                        return i;
                                    }
                                }
                            }
                            result = GC.T(141836);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Counts peaks whose name equals _compName exactly, with case. WT and LL pass this count
        /// to XZ, which matches case-insensitively.
        /// </summary>
        public static int VE(List<Peak> _list, string _compName)
        {
            bool flag = _list == null;
            int result;
            if (flag)
            {
                result = GC.T(141840);
            }
            else
            {
                if (_list.Count == 0)
                {
                    result = GC.T(141848);
                }
                else
                {
                    if (_compName == null)
                    {
                        result = GC.T(141852);
                    }
                    else
                    {
                        if (_compName.Length == 0)
                        {
                            result = GC.T(141860);
                        }
                        else
                        {
                            result = _list.Count((Peak m) => m.Name == _compName);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Counts peaks whose retention time lies within _window of _retTime, after validating the
        /// list, time and window against GC.T and GC.I limits.
        /// </summary>
        public static int ZE(List<Peak> _list, double _retTime, double _window)
        {
            bool flag = _list == null;
            int result;
            if (flag)
            {
                result = GC.T(141864);
            }
            else
            {
                if (_list.Count == 0)
                {
                    result = GC.T(141872);
                }
                else
                {
                    if (double.IsNaN(_retTime))
                    {
                        result = GC.T(141876);
                    }
                    else
                    {
                        if (_retTime <= GC.I(141880))
                        {
                            result = GC.T(141892);
                        }
                        else
                        {
                            if (double.IsNaN(_window))
                            {
                                result = GC.T(141896);
                            }
                            else
                            {
                                if (_window < GC.I(141900))
                                {
                                    result = GC.T(141908);
                                }
                                else
                                {
                                    double num = _retTime - _window;
                                    double num2 = _retTime + _window;
                                    int num3 = 0;
                                    foreach (Peak uu in _list)
                                    {
                                        if (uu.RetentionTime >= num && uu.RetentionTime <= num2)
                                        {
                                            num3++;
                                        }
                                        // Counting stops at the first peak past the upper bound,
                                        // so the list must be ascending in time for the count to
                                        // be complete.
                                        if (uu.RetentionTime > num2)
                                        {
                                            break;
                                        }
                                    }
                                    result = num3;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Maps each of thirteen template group strings to a bool taken from GC.T. Any other group,
        /// including null, gets the final GC.T value.
        /// </summary>
        public static bool EE(string _group)
        {
            bool result;
            if (_group == WC.E(14993))
            {
                result = GC.T(141928) != 0;
            }
            else if (_group == WC.E(14998))
            {
                result = GC.T(141932) != 0;
            }
            else if (_group == WC.E(15003))
            {
                result = GC.T(141936) != 0;
            }
            else if (_group == WC.E(15008))
            {
                result = GC.T(141940) != 0;
            }
            else if (_group == WC.E(15013))
            {
                result = GC.T(141944) != 0;
            }
            else if (_group == WC.E(15018))
            {
                result = GC.T(141948) != 0;
            }
            else if (_group == WC.E(15023))
            {
                result = GC.T(141952) != 0;
            }
            else if (_group == WC.E(15028))
            {
                result = GC.T(141956) != 0;
            }
            else if (_group == WC.E(15033))
            {
                result = GC.T(141960) != 0;
            }
            else if (_group == WC.E(15038))
            {
                result = GC.T(141964) != 0;
            }
            else if (_group == WC.E(15045))
            {
                result = GC.T(141968) != 0;
            }
            else if (_group == WC.E(15052))
            {
                result = GC.T(141972) != 0;
            }
            else if (_group == WC.E(15059))
            {
                result = GC.T(141976) != 0;
            }
            else
            {
                result = GC.T(141980) != 0;
            }
            return result;
        }

        /// <summary>
        /// Tells whether the peak carrying _name is user-assigned. CT and MT use it to avoid giving
        /// a component to a second peak when a user-assigned peak already has that name.
        /// </summary>
        public static bool TE(List<Peak> _list, string _name)
        {
            bool result;
            // The VZ default name WC.E(164429) gets a fixed answer without a lookup. A name not
            // found by PZ, including the placeholder, also gets a fixed GC.T answer.
            if (_name == WC.E(164429))
            {
                result = GC.T(141984) != 0;
            }
            else
            {
                int num = Peak.PZ(_list, _name);
                if (num < GC.T(141988))
                {
                    result = GC.T(141992) != 0;
                }
                else
                {
                    result = _list[num].IsUserAssigned;
                }
            }
            return result;
        }

        /// <summary>
        /// A null group gets one GC.T result, and otherwise the result depends only on whether the
        /// group ends with the WC.E(6479) suffix. WT and LL use this test to pick peaks to reset
        /// before their time limit.
        /// </summary>
        public static bool LE(string _group)
        {
            bool flag = _group == null;
            bool result;
            if (flag)
            {
                result = GC.T(141996) != 0;
            }
            else
            {
                if (_group.EndsWith(WC.E(6479)))
                {
                    result = GC.T(142000) != 0;
                }
                else
                {
                    result = GC.T(142004) != 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Answers whether _group occurs, case-insensitively, in the list from UE.KK. The list is
        /// only consulted when the NU F list exists and is non-empty, and each earlier stop returns
        /// its own GC.T value.
        /// </summary>
        public static bool BE(string _group)
        {
            NU mZ = new NU();
            bool flag = mZ == null;
            bool result;
            if (flag)
            {
                result = GC.T(142008) != 0;
            }
            else
            {
                if (mZ.F == null)
                {
                    result = GC.T(142012) != 0;
                }
                else
                {
                    if (mZ.F.Count == 0)
                    {
                        result = GC.T(142020) != 0;
                    }
                    else
                    {
                        List<Peak> list = global::A.UE.KK();
                        if (list == null)
                        {
                            result = GC.T(142024) != 0;
                        }
                        else
                        {
                            if (list.Count == 0)
                            {
                                result = GC.T(142032) != 0;
                            }
                            else
                            {
                                foreach (Peak uu in list)
                                {
                                    if (uu.Group.ToUpper() == _group.ToUpper())
                                    {
                                        return GC.T(142036) != 0;
                                    }
                                }
                                result = GC.T(142040) != 0;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same check as BE, but gated on the QU F list and searching NZ.NT. NT uses it to skip
        /// library entries whose group is already present.
        /// </summary>
        public static bool IE(string _group)
        {
            QU component = new QU();
            bool flag = component == null;
            bool result;
            if (flag)
            {
                result = GC.T(142044) != 0;
            }
            else
            {
                if (component.F == null)
                {
                    result = GC.T(142048) != 0;
                }
                else
                {
                    if (component.F.Count == 0)
                    {
                        result = GC.T(142056) != 0;
                    }
                    else
                    {
                        List<Peak> list = NZ.NT();
                        if (list == null)
                        {
                            result = GC.T(142060) != 0;
                        }
                        else
                        {
                            if (list.Count == 0)
                            {
                                result = GC.T(142068) != 0;
                            }
                            else
                            {
                                foreach (Peak uu in list)
                                {
                                    if (uu.Group.ToUpper() == _group.ToUpper())
                                    {
                                        return GC.T(142072) != 0;
                                    }
                                }
                                result = GC.T(142076) != 0;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks that retention times strictly increase along _list. The first equal or decreasing
        /// neighbour pair switches the result to the GC.T(142100) value, and a null or empty list
        /// returns the starting value.
        /// </summary>
        public static bool RE(List<Peak> _list)
        {
            bool result = GC.T(142080) != 0;
            bool flag = _list == null;
            bool result2;
            if (flag)
            {
                result2 = result;
            }
            else
            {
                if (_list.Count == 0)
                {
                    result2 = result;
                }
                else
                {
                    for (int i = 1; i < _list.Count; i++)
                    {
                        if (_list[i - 1].RetentionTime >= _list[i].RetentionTime)
                        {
                            result = GC.T(142100) != 0;
                            break;
                        }
                    }
                    result2 = result;
                }
            }
            return result2;
        }

        /// <summary>
        /// Returns the retention time of the first peak whose group matches _compName
        /// case-insensitively. NE, OE and TL call it with a prefix plus bracket index to fetch the
        /// two reference times for interpolation.
        /// </summary>
        public static double KE(List<Peak> _Results, string _compName)
        {
            bool flag = _Results.Count == 0;
            double result;
            if (flag)
            {
                result = GC.I(142172);
            }
            else
            {
                if (_compName == null)
                {
                    result = GC.I(142180);
                }
                else
                {
                    if (_compName.Length == 0)
                    {
                        result = GC.I(142192);
                    }
                    else
                    {
                        int i = 0;
                        while (i < _Results.Count)
                        {
                            if (_Results[i].Group != null)
                            {
                                if (_Results[i].Group.ToUpper() == _compName.ToUpper())
                                {
                                    return _Results[i].RetentionTime;
                                }
                            }
                            i++;
                        }
                        result = GC.I(142208);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Computes a logarithmic retention index: the bracket position (_gIndex minus a GC.T
        /// offset) plus the fraction log(t/x1)/log(x2/x1), times a GC.I factor, then rounded. At
        /// _retTime = _x1 the fraction is 0, and at _retTime = _x2 it is 1.
        /// </summary>
        public static double YE(int _gIndex, double _retTime, double _x1, double _x2)
        {
            // Math.Log10 returns NaN for negative input and negative infinity for zero. NE and TL
            // only call this after KE has returned two times above a GC.I minimum.
            double num = Math.Log10(_retTime) - Math.Log10(_x1);
            double num2 = Math.Log10(_x2) - Math.Log10(_x1);
            int num3 = _gIndex - GC.T(142216);
            return Math.Round(GC.I(142220) * (num3 + num / num2), GC.T(142228));
        }

        /// <summary>
        /// Inverts YE: it recovers the fraction from the RI, rebuilds log t between log x1 and log
        /// x2, and exponentiates with the GC.I base.
        /// </summary>
        private static double CalculateRetentionTime(int _nc, double _retTime, double _x1, double _x2)
        {
            bool flag = _nc < GC.T(142232);
            double result;
            if (flag)
            {
                result = GC.I(142236);
            }
            else
            {
                if (double.IsNaN(_retTime))
                {
                    result = GC.I(142244);
                }
                else
                {
                    if (double.IsNaN(_x1))
                    {
                        result = GC.I(142252);
                    }
                    else
                    {
                        if (double.IsNaN(_x2))
                        {
                            result = GC.I(142260);
                        }
                        else
                        {
                            int num = _nc - GC.T(142268);
                            // Dividing by the GC.I factor and subtracting the bracket position
                            // leaves the fractional part that YE added, for example 0 when the RI
                            // sits exactly on the lower reference.
                            double num2 = _retTime / GC.I(142272) - (double)num;
                            double num3 = Math.Log10(_x2) - Math.Log10(_x1);
                            double num4 = Math.Log10(_x1);
                            double num5 = num2 * num3 + num4;
                            result = Math.Pow(GC.I(142280), num5);
                        }
                    }
                }
            }
            return result;
        }

        public static double HE(List<Peak> _list, double _RI)
        {
            return GC.I(142288);
        }

        public static double UE(double _RI)
        {
            return GC.I(142296);
        }

        /// <summary>
        /// Converts a retention time to an RI for a source type. GZ finds the bracket, KE fetches
        /// the two reference times and YE interpolates between them.
        /// </summary>
        public static double NE(VD.TI _CT, double _RetTime)
        {
            bool flag = double.IsNaN(_RetTime);
            double result;
            if (flag)
            {
                result = GC.I(142304);
            }
            else
            {
                if ((int)_CT == GC.T(142312))
                {
                    result = GC.I(142316);
                }
                else
                {
                    // Starts as an empty list, so a _CT matching neither branch takes the
                    // empty-list return below rather than the null one.
                    List<Peak> list = new List<Peak>();
                    if ((int)_CT == GC.T(142324))
                    {
                        list = NZ.JT();
                    }
                    if ((int)_CT == GC.T(142328))
                    {
                        list = global::A.UE.NK();
                    }
                    if (list == null)
                    {
                        result = GC.I(142332);
                    }
                    else
                    {
                        if (list.Count == 0)
                        {
                            result = GC.I(142344);
                        }
                        else
                        {
                            double num;
                            double num2;
                            int num3 = Peak.GZ(_RetTime, list);
                            if (num3 != GC.T(142376))
                            {
                                // The lower reference is the group named prefix + (index minus a
                                // GC.T step) and the upper one is prefix + index. Both must have
                                // times above their GC.I minimum, or the fallback value is
                                // returned.
                                num = Peak.KE(list, WC.E(2755) + (num3 - GC.T(142384)).ToString());
                                num2 = Peak.KE(list, WC.E(2755) + num3.ToString());
                                if (num > GC.I(142388) && num2 > GC.I(142396))
                                {
                                    result = Peak.YE(num3, _RetTime, num, num2);
                                }
                                else
                                {
                                    result = GC.I(142408);
                                }
                            }
                            else
                            {
                                result = GC.I(142416);
                            }
                        }
                    }
                }
            }
            return result;
        }

        public static double CE(List<Peak> _list, double RI)
        {
            return GC.I(142424);
        }

        public static double QE(double _RI)
        {
            return GC.I(142432);
        }

        /// <summary>
        /// Converts an RI back to a retention time. The steps mirror NE, except that JZ picks the
        /// band and CalculateRetentionTime does the inverse interpolation.
        /// </summary>
        public static double OE(VD.TI _CT, double _RI)
        {
            bool flag = double.IsNaN(_RI);
            double result;
            if (flag)
            {
                result = GC.I(142440);
            }
            else
            {
                if ((int)_CT == GC.T(142448))
                {
                    result = GC.I(142452);
                }
                else
                {
                    List<Peak> list = new List<Peak>();
                    if ((int)_CT == GC.T(142460))
                    {
                        list = NZ.JT();
                    }
                    if ((int)_CT == GC.T(142464))
                    {
                        list = global::A.UE.NK();
                    }
                    if (list == null)
                    {
                        result = GC.I(142468);
                    }
                    else
                    {
                        if (list.Count == 0)
                        {
                            result = GC.I(142480);
                        }
                        else
                        {
                            double num;
                            double num2;
                            int num3 = Peak.JZ(_RI);
                            if (num3 != GC.T(142504))
                            {
                                num = Peak.KE(list, WC.E(2755) + (num3 - GC.T(142512)).ToString());
                                num2 = Peak.KE(list, WC.E(2755) + num3.ToString());
                                if (num > GC.I(142516) && num2 > GC.I(142524))
                                {
                                    result = Peak.CalculateRetentionTime(num3, _RI, num, num2);
                                }
                                else
                                {
                                    result = GC.I(142536);
                                }
                            }
                            else
                            {
                                result = GC.I(142544);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the RI of the first peak whose name matches _compName case-insensitively, or a
        /// GC.I value when the list or name is missing or no peak matches.
        /// </summary>
        public static double XE(List<Peak> _list, string _compName)
        {
            bool flag = _list == null;
            double result;
            if (flag)
            {
                result = GC.I(142552);
            }
            else
            {
                if (_list.Count == 0)
                {
                    result = GC.I(142564);
                }
                else
                {
                    if (_compName == null)
                    {
                        result = GC.I(142572);
                    }
                    else
                    {
                        if (_compName.Length == 0)
                        {
                            result = GC.I(142584);
                        }
                        else
                        {
                            int num = _list.FindIndex((Peak m) => m.Name.ToUpper() == _compName.ToUpper());
                            if (num < GC.T(142592))
                            {
                                result = GC.I(142596);
                            }
                            else
                            {
                                result = _list[num].RI;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Derives a peak window from the nearest neighbour within _window of _retTime. Invalid
        /// input or a neighbour that is too near or too far yields DefaultPeakWindow.
        /// </summary>
        public static double WE(List<Peak> _list, double _retTime, double _window)
        {
            bool flag = _list == null;
            double defaultPeakWindow;
            if (flag)
            {
                defaultPeakWindow = Peak.DefaultPeakWindow;
            }
            else
            {
                if (_list.Count == 0)
                {
                    defaultPeakWindow = Peak.DefaultPeakWindow;
                }
                else
                {
                    if (double.IsNaN(_retTime))
                    {
                        defaultPeakWindow = Peak.DefaultPeakWindow;
                    }
                    else
                    {
                        if (_retTime <= GC.I(142608))
                        {
                            defaultPeakWindow = Peak.DefaultPeakWindow;
                        }
                        else
                        {
                            if (double.IsNaN(_window))
                            {
                                defaultPeakWindow = Peak.DefaultPeakWindow;
                            }
                            else
                            {
                                if (_window < GC.I(142620))
                                {
                                    defaultPeakWindow = Peak.DefaultPeakWindow;
                                }
                                else
                                {
                                    double num = _retTime - _window;
                                    double num2 = _retTime + _window;
                                    double num3 = GC.I(142628);
                                    foreach (Peak uu in _list)
                                    {
                                        if (uu.RetentionTime >= num && uu.RetentionTime <= num2)
                                        {
                                            // A peak whose rounded time equals _retTime is treated
                                            // as the peak itself and ignored, so only other peaks
                                            // can set the nearest distance.
                                            if (Math.Round(_retTime, GC.T(142644)) == Math.Round(uu.RetentionTime, GC.T(142648)))
                                            {
                                                continue;
                                            }
                                            if (Math.Abs(_retTime - uu.RetentionTime) < num3)
                                            {
                                                num3 = Math.Abs(_retTime - uu.RetentionTime);
                                            }
                                        }
                                        if (uu.RetentionTime > num2)
                                        {
                                            break;
                                        }
                                    }
                                    // num3 starts at one GC.I value and is compared with another
                                    // here. When it ends at that value, _window is returned
                                    // unchanged.
                                    if (num3 == GC.I(142652))
                                    {
                                        defaultPeakWindow = _window;
                                    }
                                    else
                                    {
                                        if (num3 > Peak.DefaultPeakWindow)
                                        {
                                            defaultPeakWindow = Peak.DefaultPeakWindow;
                                        }
                                        else
                                        {
                                            if (num3 < GC.I(142660))
                                            {
                                                defaultPeakWindow = Peak.DefaultPeakWindow;
                                            }
                                            else
                                            {
                                                // Example: target 10.0 with neighbours at 9.9 and
                                                // 10.25 gives a nearest distance of 0.1. If 0.1 is
                                                // within the limits, the window is 0.1 divided by
                                                // the GC.I value.
                                                defaultPeakWindow = num3 / GC.I(142668);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return defaultPeakWindow;
        }

        /// <summary>
        /// Returns the retention time of the last reference peak found by EZ or ZZ for the given
        /// type, or a GC.I value when the type is excluded or nothing is found.
        /// </summary>
        public static double GE(VD.TI _CT)
        {
            bool flag = (int)_CT == GC.T(142676);
            double result;
            if (flag)
            {
                result = GC.I(142680);
            }
            else
            {
                // Starts as a new Peak, so a type that matches neither branch returns that peak's
                // unset RetentionTime, which is the double default 0.
                Peak uu = new Peak();
                if ((int)_CT == GC.T(142688))
                {
                    uu = Peak.EZ();
                }
                if ((int)_CT == GC.T(142692))
                {
                    uu = Peak.ZZ();
                }
                if (uu == null)
                {
                    result = GC.I(142696);
                }
                else
                {
                    result = uu.RetentionTime;
                }
            }
            return result;
        }

        public static double JE(double _RI)
        {
            double num = GC.I(142704);
            return num;
        }

        /// <summary>
        /// Extrapolates a retention time from _RI along the straight line through the last two
        /// entries of CD.KN. Fewer than two entries or any NaN time or RI returns the GC.I default.
        /// </summary>
        public static double AE(double _RI)
        {
            double num = GC.I(142712);
            bool flag = double.IsNaN(_RI);
            double result;
            if (flag)
            {
                result = num;
            }
            else
            {
                List<Peak> list = CD.KN();
                if (list == null)
                {
                    result = num;
                }
                else
                {
                    if (list.Count < 2)
                    {
                        result = num;
                    }
                    else
                    {
                        Peak uu = list[list.Count - 1];
                        Peak uu2 = list[list.Count - 2];
                        if (uu == null)
                        {
                            result = num;
                        }
                        else
                        {
                            if (uu2 == null)
                            {
                                result = num;
                            }
                            else
                            {
                                if (double.IsNaN(uu.RetentionTime))
                                {
                                    result = num;
                                }
                                else
                                {
                                    if (double.IsNaN(uu2.RetentionTime))
                                    {
                                        result = num;
                                    }
                                    else
                                    {
                                        if (double.IsNaN(uu.RI))
                                        {
                                            result = num;
                                        }
                                        else
                                        {
                                            if (double.IsNaN(uu2.RI))
                                            {
                                                result = num;
                                            }
                                            else
                                            {
                                                // Example: second-to-last (time 20, RI 1000) and
                                                // last (time 30, RI 1100) give a slope of 0.1 time
                                                // units per RI unit, so RI 1200 maps to 20 + 0.1 ×
                                                // 200 = 40.
                                                double num2 = (uu.RetentionTime - uu2.RetentionTime) / (uu.RI - uu2.RI);
                                                num = uu2.RetentionTime + num2 * (_RI - uu2.RI);
                                                result = num;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an RI-dependent value from the same kind of band table as HZ. An RI in no band
        /// keeps the GC.I starting value.
        /// </summary>
        public static double SE(double _RI)
        {
            double num = GC.I(142732);
            bool flag = double.IsNaN(_RI);
            double result;
            if (flag)
            {
                result = num;
            }
            else
            {
                if (_RI >= GC.I(142740) && _RI <= GC.I(142748))
                {
                    num = GC.I(142764);
                }
                else
                {
                    if (_RI > GC.I(142772) && _RI <= GC.I(142780))
                    {
                        num = GC.I(142796);
                    }
                    else
                    {
                        if (_RI > GC.I(142804) && _RI <= GC.I(142812))
                        {
                            num = GC.I(142828);
                        }
                        else
                        {
                            if (_RI > GC.I(142836) && _RI <= GC.I(142844))
                            {
                                num = GC.I(142860);
                            }
                            else
                            {
                                if (_RI > GC.I(142868) && _RI <= GC.I(142876))
                                {
                                    num = GC.I(142892);
                                }
                                else
                                {
                                    if (_RI > GC.I(142900))
                                    {
                                        num = GC.I(142908);
                                    }
                                }
                            }
                        }
                    }
                }
                result = num;
            }
            return result;
        }

        public static string PE(string _compName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Finds the group of the peak before _retTime in CD.KN, or in the NU H list when KN gives
        /// null, and converts it through ComponentInfo.IT.
        /// </summary>
        public static string ME(double _retTime)
        {
            Peak uu = new Peak();
            List<Peak> list = CD.KN();
            if (list == null)
            {
                NU mZ = new NU();
                if (mZ.H == null)
                {
                    return WC.E(165252);
                }
                if (mZ.H.Count == 0)
                {
                    return WC.E(165252);
                }
                list = mZ.H;
            }
            // Times before the first peak use the entry at a fixed GC.T index, passed through
            // ComponentInfo.HT first, instead of the preceding peak.
            bool flag5 = _retTime < list[0].RetentionTime;
            string result;
            if (flag5)
            {
                string text = ComponentInfo.HT(list[GC.T(142924)].Group);
                result = ComponentInfo.IT(text);
            }
            else
            {
                foreach (Peak uu2 in list)
                {
                    // The loop keeps the last peak strictly earlier than _retTime. If _retTime
                    // equals the first peak's time, it breaks at once and uu stays the fresh Peak
                    // with a null group.
                    if (_retTime <= uu2.RetentionTime)
                    {
                        break;
                    }
                    uu = uu2;
                }
                string group = uu.Group;
                result = ComponentInfo.IT(group);
            }
            return result;
        }

        public static string VT(double _RetTime)
        {
            return string.Empty;
        }

        /// <summary>
        /// Clears the identification of every peak whose group passes ComponentInfo.AZ and that is not
        /// user-assigned. The name becomes the placeholder and the group null, and KL then
        /// reassigns the peak from its retention time.
        /// </summary>
        public static void ZT(List<Peak> _list)
        {
            if (_list != null)
            {
                if (_list.Count != 0)
                {
                    double num = CD.MH();
                    foreach (Peak uu in _list)
                    {
                        // Peaks are reset through KL, which takes its new identity from
                        // ComponentInfo.RZ at the peak's own retention time.
                        if (ComponentInfo.AZ(uu.Group))
                        {
                            bool isUserAssigned = uu.IsUserAssigned;
                            if (!isUserAssigned)
                            {
                                uu.Name = WC.E(7893);
                                uu.Group = null;
                                uu.IsUserAssigned = GC.T(142936) != 0;
                                Peak uu2 = uu;
                                Peak.KL(ref uu2, GC.T(142940) != 0);
                            }
                        }
                    }
                }
            }
        }

        public static void ET(List<Peak> _list, List<Peak> _libResults)
        {
        }

        public static void TT(List<Peak> _list, List<Peak> _libResults)
        {
        }

        public static void LT(List<Peak> _list, List<Peak> _libResults)
        {
        }

        public static void BT(List<Peak> _list, List<Peak> _libResults)
        {
        }

        public static void DT(List<Peak> _list, List<Peak> _libResults, bool _disregardReported = false)
        {
        }

        /// <summary>
        /// Gives the last library result's name and group to the peak in _pliResults with the same
        /// rounded retention time, then looks up a fresh component for it through PU.T.
        /// </summary>
        public static void YT(List<Peak> _pliResults, List<Peak> _libResults)
        {
            if (_pliResults != null)
            {
                if (_pliResults.Count != 0)
                {
                    if (_libResults != null)
                    {
                        if (_libResults.Count != 0)
                        {
                            // Only the final library entry is considered. Earlier entries in
                            // _libResults are ignored.
                            Peak uu = _libResults[_libResults.Count - 1];
                            double retTime = Math.Round(uu.RetentionTime, GC.T(143124));
                            int num = _pliResults.FindIndex((Peak m) => Math.Round(m.RetentionTime, GC.T(155332)) == retTime);
                            if (num != GC.T(143132))
                            {
                                _pliResults[num].Name = uu.Name;
                                _pliResults[num].Group = uu.Group;
                                VD.WB wb = ID.UE((VD.TI)GC.T(143136));
                                ComponentInfo component = PU.T(uu.Name, wb);
                                _pliResults[num].component = component;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a peak into the current H list so that it stays ordered by retention time. A
        /// peak with a time equal to an existing entry goes after it.
        /// </summary>
        public static void FT(Peak _pkitem)
        {
            NU mZ = new NU();
            if (mZ.H != null)
            {
                if (mZ.H.Count == 0)
                {
                    mZ.H.Add(_pkitem);
                }
                else
                {
                    if (mZ.H.Count == 1)
                    {
                        if (_pkitem.RetentionTime >= mZ.H[0].RetentionTime)
                        {
                            mZ.H.Add(_pkitem);
                        }
                        if (_pkitem.RetentionTime < mZ.H[0].RetentionTime)
                        {
                            mZ.H.Insert(0, _pkitem);
                        }
                    }
                    else
                    {
                        int num = 0;
                        foreach (Peak uu in mZ.H)
                        {
                            if (uu.RetentionTime > _pkitem.RetentionTime)
                            {
                                break;
                            }
                            num++;
                        }
                        // num counts entries at or before the new time. Adding the GC.T offset
                        // gives the insertion point.
                        mZ.H.Insert(num + GC.T(143168), _pkitem);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the match closest to the end of the NU H list, comparing groups
        /// case-insensitively. Earlier duplicates of that group remain.
        /// </summary>
        public static void HT(string _compName)
        {
            NU mZ = new NU();
            if (mZ.H != null)
            {
                for (int i = mZ.H.Count - 1; i >= 0; i--)
                {
                    if (mZ.H[i].Group.ToUpper() == _compName.ToUpper())
                    {
                        mZ.H.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Like ZT, except a user-assigned peak keeps its identity only when its area also exceeds
        /// CD.MH(). Smaller user-assigned peaks are reset too.
        /// </summary>
        public static void UT(List<Peak> _d)
        {
            if (_d != null)
            {
                if (_d.Count != 0)
                {
                    double num = CD.MH();
                    foreach (Peak uu in _d)
                    {
                        if (ComponentInfo.AZ(uu.Group))
                        {
                            if (!(uu.IsUserAssigned && uu.Area > num))
                            {
                                uu.Name = WC.E(7893);
                                uu.Group = null;
                                uu.IsUserAssigned = GC.T(143196) != 0;
                                Peak uu2 = uu;
                                Peak.KL(ref uu2, GC.T(143200) != 0);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each library entry whose group IE does not report as present, finds the largest peak
        /// above CD.MH() inside that entry's window and copies the entry's name, group and RI onto
        /// it.
        /// </summary>
        public static void NT(List<Peak> _list, List<Peak> _libResults)
        {
            double minArea = CD.MH();
            foreach (Peak libItem in _libResults)
            {
                double retTime = libItem.RetentionTime;
                double window = libItem.Window;
                if (Peak.IE(libItem.Group))
                {
                    continue;
                }
                Peak found = Peak.FZ(_list, retTime, window, minArea);
                if (found == null)
                {
                    continue;
                }
                // FZ returns the peak object itself, but the index is found by exact time
                // equality, so the first peak sharing that time is the one updated.
                int index = _list.FindIndex((Peak m) => m.RetentionTime == found.RetentionTime);
                if (index >= GC.T(143204))
                {
                    if (_list[index].Area <= minArea)
                    {
                        continue;
                    }
                    // User-assigned peaks are never overwritten here. A non-user-assigned peak can
                    // be renamed again by a later library entry, because this method does not set
                    // the flag.
                    if (_list[index].IsUserAssigned)
                    {
                        continue;
                    }
                    _list[index].Name = libItem.Name;
                    _list[index].Group = libItem.Group;
                    _list[index].RI = libItem.RI;
                    _list[index].component = ComponentInfo.BZ(libItem.Name, _list[index].RetentionTime);
                }
            }
        }

        /// <summary>
        /// Identifies each non-user-assigned peak by RI against _comps, with late peaks and low-RI
        /// peaks handled first, then removes duplicate names with LL.
        /// </summary>
        public static void CT(List<Peak> _list, List<ComponentInfo> _comps)
        {
            if (_list == null)
            {
                return;
            }
            if (_list.Count == 0)
            {
                return;
            }
            if (_comps == null)
            {
                return;
            }
            if (_comps.Count == 0)
            {
                return;
            }
            double limit = NZ.KE();
            foreach (Peak uu in _list)
            {
                Peak _Current = uu;
                // A null name becomes the placeholder before the user-assigned check, so even
                // skipped peaks leave with a non-null name.
                if (_Current.Name == null)
                {
                    _Current.Name = WC.E(7893);
                }
                if (uu.IsUserAssigned)
                {
                    continue;
                }
                // Peaks later than NZ.KE() take the YL identity, and peaks at or below the GC.I RI
                // threshold are reset through KL. Only the rest are matched by RI.
                if (uu.RetentionTime > limit)
                {
                    Peak.YL(ref _Current, (VD.TI)GC.T(143224));
                }
                else if (uu.RI <= GC.I(143228))
                {
                    Peak.KL(ref _Current, GC.T(143240) != 0);
                }
                else
                {
                    double ri = uu.RI;
                    ComponentInfo ah = ComponentInfo.VZ(ri, _comps, GC.T(143244) != 0, GC.T(143248) != 0, GC.T(143252) != 0);
                    if (ah == null)
                    {
                        Peak.KL(ref _Current, GC.T(143256) != 0);
                    }
                    else
                    {
                        // A match whose group passes ComponentInfo.AZ is not applied, and the peak
                        // keeps its current identity.
                        if (ComponentInfo.AZ(ah.Group))
                        {
                            continue;
                        }
                        // If a user-assigned peak already carries the matched name, this peak is
                        // reset instead, so the component is not given to two peaks.
                        bool assigned = Peak.TE(_list, ah.ComponentName);
                        if (assigned)
                        {
                            Peak.KL(ref _Current, GC.T(143260) != 0);
                        }
                        else
                        {
                            Peak.FL(ref _Current, ah.ComponentName, ah.Group, GC.T(143268) != 0, GC.T(143272) != 0);
                        }
                    }
                }
            }
            // Runs after every peak is processed, so duplicates created in this pass are resolved
            // by area in one step.
            Peak.LL(_list, (VD.TI)GC.T(143276));
        }

        public static void QT(QU _pli)
        {
        }

        public static void OT(QU _pli)
        {
            AddPeaksToDHAObject(_pli.F, _pli.DHAObj);
        }

        /// <summary>
        /// Converts each peak into a MELNETEC.PeakItem and adds it to dhaObject. Component
        /// properties are resolved against the master component library, which is loaded once
        /// before the loop.
        /// </summary>
        private static void AddPeaksToDHAObject(List<Peak> peaks, MELNETEC.DHAObject dhaObject)
        {
            string message = string.Empty;
            bool success = GC.T(143280) != 0;
            List<PU.OU> library = PU.B(ApplicationPaths.MasterComponentLibraryPath, ref message, ref success);
            foreach (Peak uu in peaks)
            {
                Peak current = uu;
                MELNETEC.PeakItem peakItem = new MELNETEC.PeakItem();
                // The placeholder name is written as null, so unidentified peaks carry no name in
                // the exported item.
                if (current.Name == WC.E(7893))
                {
                    peakItem.Name = null;
                }
                else
                {
                    peakItem.Name = current.Name;
                }
                peakItem.Area = current.Area;
                peakItem.Time = current.RetentionTime;
                peakItem.Width = current.Width;
                peakItem.Window = current.Window;
                // Every peak must have a component here, since its fields are read without a null
                // check.
                peakItem.Component.Name = current.component.ComponentName;
                peakItem.Component.Group = current.component.Group;
                peakItem.Component.Response_Factor = current.component.ResponseFactor;
                peakItem.Component.Retention_Index = current.component.AverageRI;
                peakItem.Component.Molecular_Weight = ComponentInfo.JT(current.Name, library, current.component.MolecularWeight);
                peakItem.Component.Relative_Density = ComponentInfo.AT(current.Name, library, current.component.RelativeDensity);
                peakItem.Component.Boil_Point_C = ComponentInfo.PT(current.Name, library, current.component.BP_C);
                // Boil_Point_F is computed after Boil_Point_C and receives it, and PMI receives
                // VP_443 and DBE, so these lines must stay in this order.
                peakItem.Component.Boil_Point_F = ComponentInfo.MT(current.Name, library, current.component.BP_F, peakItem.Component.Boil_Point_C);
                peakItem.Component.RON = ComponentInfo.VL(current.Name, library, current.component.RON);
                peakItem.Component.MON = ComponentInfo.ZL(current.Name, library, current.component.MON);
                peakItem.Component.RVP = ComponentInfo.EL(current.Name, library, current.component.RVP);
                peakItem.Component.VP_443 = ComponentInfo.TL(current.Name, library, current.component.VaporPressure);
                peakItem.Component.DBE = ComponentInfo.JZ(current.Name, library, current.component.DBE, current.Group);
                peakItem.Component.PMI = ComponentInfo.LL(current.Name, library, current.component.PMI_Factor, peakItem.Component.VP_443, peakItem.Component.DBE);
                peakItem.Component.CASNUM = ComponentInfo.UT(current.Name, library, current.component.CASNumber);
                dhaObject.Peaks.Add(peakItem, null, null);
            }
        }

        /// <summary>
        /// Ordered insertion into the QU H list, with the same rules as FT.
        /// </summary>
        public static void XT(Peak _pkitem)
        {
            QU qu = new QU();
            if (qu.H == null)
            {
                return;
            }
            if (qu.H.Count == 0)
            {
                qu.H.Add(_pkitem);
            }
            else if (qu.H.Count == 1)
            {
                if (_pkitem.RetentionTime >= qu.H[0].RetentionTime)
                {
                    qu.H.Add(_pkitem);
                }
                if (_pkitem.RetentionTime < qu.H[0].RetentionTime)
                {
                    qu.H.Insert(0, _pkitem);
                }
            }
            else
            {
                int num = 0;
                foreach (Peak uu in qu.H)
                {
                    if (uu.RetentionTime > _pkitem.RetentionTime)
                    {
                        break;
                    }
                    num++;
                }
                qu.H.Insert(num + GC.T(143312), _pkitem);
            }
        }

        /// <summary>
        /// Resolves duplicates against the NZ.KE time limit. Peaks whose group passes ComponentInfo.LE and
        /// that lie before the limit are reset, and for any other name that occurs more than once
        /// GT keeps only one peak.
        /// </summary>
        public static void WT(List<Peak> _list)
        {
            // The limit comes from NZ.KE() here, while LL lets the type choose its limit, and
            // duplicates here go through GT rather than a plain largest-area rule.
            double limit = NZ.KE();
            for (int i = 0; i < _list.Count; i++)
            {
                string name = _list[i].Name;
                string group = _list[i].Group;
                if (Peak.LE(group))
                {
                    if (_list[i].RetentionTime < limit)
                    {
                        Peak current = _list[i];
                        Peak.KL(ref current, GC.T(143320) != 0);
                    }
                }
                else if (name != WC.E(7893))
                {
                    int count = Peak.VE(_list, name);
                    if (count > GC.T(143324))
                    {
                        // indexes lists the case-insensitive matches found by XZ and is sized by
                        // VE's case-sensitive count.
                        int[] indexes = Peak.XZ(_list, name, count);
                        Peak.GT(_list, indexes, name);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a single peak for _compName out of the positions in _indexes. The optional first
        /// pass resets smaller peaks at the component's reference RI, and the final pass keeps only
        /// the largest area.
        /// </summary>
        public static void GT(List<Peak> _list, int[] _indexes, string _compName)
        {
            ComponentInfo ah = ComponentInfo.BZ(_compName);
            double referenceRI = ah.ReferenceRI;
            bool checkReference = GC.T(143336) != 0;
            if (checkReference)
            {
                // referenceArea is the largest area among indexed peaks whose rounded RI matches
                // referenceRI. Each matching peak with less area is reset.
                double referenceArea = Peak.AT(_list, _indexes, referenceRI);
                foreach (int index in _indexes)
                {
                    // Here only the peak's RI is rounded and referenceRI is compared as it stands,
                    // while AT rounds both sides.
                    if (_list[index].Area < referenceArea && Math.Round(_list[index].RI, GC.T(143352)) == referenceRI)
                    {
                        Peak current = _list[index];
                        Peak.KL(ref current, GC.T(143360) != 0);
                    }
                }
            }
            double maxArea = GC.I(143376);
            int maxIndex = GC.T(143384);
            // The earliest index with the strictly largest area wins ties. If no area exceeds the
            // GC.I start, maxIndex stays at its GC.T value and every listed index except that one
            // is reset.
            foreach (int index in _indexes)
            {
                if (_list[index].Area > maxArea)
                {
                    maxIndex = index;
                    maxArea = _list[index].Area;
                }
            }
            foreach (int index in _indexes)
            {
                if (index != maxIndex)
                {
                    Peak current = _list[index];
                    Peak.KL(ref current, GC.T(143404) != 0);
                }
            }
        }

        /// <summary>
        /// Returns the largest area among the peaks at _indexes, starting from a GC.I floor, or
        /// other GC.I values for null or empty input.
        /// </summary>
        public static double JT(List<Peak> _list, int[] _indexes)
        {
            double maxArea = GC.I(143412);
            if (_list == null)
            {
                return GC.I(143420);
            }
            if (_list.Count == 0)
            {
                return GC.I(143432);
            }
            if (_indexes == null)
            {
                return GC.I(143440);
            }
            foreach (int index in _indexes)
            {
                if (_list[index].Area > maxArea)
                {
                    maxArea = _list[index].Area;
                }
            }
            return maxArea;
        }

        /// <summary>
        /// Like JT, but only peaks whose rounded RI equals the rounded _RI are compared.
        /// </summary>
        public static double AT(List<Peak> _list, int[] _indexes, double _RI)
        {
            double maxArea = GC.I(143456);
            if (_list == null)
            {
                return GC.I(143464);
            }
            if (_list.Count == 0)
            {
                return GC.I(143476);
            }
            if (_indexes == null)
            {
                return GC.I(143484);
            }
            foreach (int index in _indexes)
            {
                if (Math.Round(_list[index].RI, GC.T(143496)) == Math.Round(_RI, GC.T(143500)))
                {
                    if (_list[index].Area > maxArea)
                    {
                        maxArea = _list[index].Area;
                    }
                }
            }
            return maxArea;
        }

        public static void ST(List<Peak> _list, List<ComponentInfo> _comps)
        {
        }

        public static void PT(List<Peak> _list, List<ComponentInfo> _comps)
        {
        }

        /// <summary>
        /// Like CT, but disregard settings decide which user assignments survive and which marked
        /// peaks get their stored identity back.
        /// </summary>
        public static void MT(List<Peak> _list, List<ComponentInfo> _comps, bool _DisregardReport = false)
        {
            if (_list != null)
            {
                if (_list.Count != 0)
                {
                    if (_comps != null)
                    {
                        if (_comps.Count != 0)
                        {
                            double num = GC.I(143516);
                            // The time limit is CD.W() when UE.UB() returns false and otherwise
                            // stays at the GC.I value.
                            if (!global::A.UE.UB())
                            {
                                num = CD.W();
                            }
                            bool isDWDisregarded = GC.T(143528) != 0;
                            bool isRPRDisregarded = GC.T(143532) != 0;
                            bool isPropaneDisregarded = GC.T(143536) != 0;
                            // With _DisregardReport set, the three disregard flags keep their GC.T
                            // values instead of being read through UE.
                            if (!_DisregardReport)
                            {
                                isDWDisregarded = global::A.UE.FB();
                                isRPRDisregarded = global::A.UE.YB();
                                isPropaneDisregarded = global::A.UE.HB();
                            }
                            foreach (Peak uu in _list)
                            {
                                Peak _Current = uu;
                                bool isUserAssigned = uu.IsUserAssigned;
                                if (isUserAssigned)
                                {
                                    // A user-assigned peak whose group is disregarded is marked
                                    // and keeps a copy of its component, then falls through to be
                                    // re-identified. One whose group is not disregarded is left as
                                    // it is.
                                    if (ComponentInfo.YE(_Current.Group, isRPRDisregarded, isDWDisregarded, isPropaneDisregarded))
                                    {
                                        _Current.IsUserAssignedAndDisregarded = GC.T(143544) != 0;
                                        ComponentInfo disregardedComponent = ComponentInfo.S(_Current.component);
                                        _Current.DisregardedComponent = disregardedComponent;
                                    }
                                    if (!ComponentInfo.YE(_Current.Group, isRPRDisregarded, isDWDisregarded, isPropaneDisregarded))
                                    {
                                        continue;
                                    }
                                }
                                bool isUserAssignedAndDisregarded = uu.IsUserAssignedAndDisregarded;
                                if (isUserAssignedAndDisregarded)
                                {
                                    // A previously marked peak whose stored group is no longer
                                    // disregarded gets its stored identity back through HL and is
                                    // skipped for the rest of the pass.
                                    if (!ComponentInfo.YE(_Current.DisregardedComponent.Group, isRPRDisregarded, isDWDisregarded, isPropaneDisregarded))
                                    {
                                        Peak.HL(ref _Current);
                                        _Current.IsUserAssignedAndDisregarded = GC.T(143556) != 0;
                                        _Current.DisregardedComponent = null;
                                        continue;
                                    }
                                }
                                // Both sides are rounded to the same GC.T precision before
                                // comparing, so a peak equal to the limit at that precision is not
                                // sent to YL.
                                if (Math.Round(uu.RetentionTime, GC.T(143560)) > Math.Round(num, GC.T(143564)))
                                {
                                    Peak.YL(ref _Current, (VD.TI)GC.T(143568));
                                }
                                else
                                {
                                    if (uu.RI <= GC.I(143572))
                                    {
                                        Peak.KL(ref _Current, GC.T(143584) != 0);
                                    }
                                    else
                                    {
                                        double ri = uu.RI;
                                        ComponentInfo ah = ComponentInfo.P(ri, _comps, isRPRDisregarded, isDWDisregarded, isPropaneDisregarded);
                                        if (ah == null)
                                        {
                                            Peak.KL(ref _Current, GC.T(143588) != 0);
                                        }
                                        else
                                        {
                                            // An AZ-group match changes nothing, and a name
                                            // already held by a user-assigned peak resets this
                                            // peak through KL.
                                            if (!ComponentInfo.AZ(ah.Group))
                                            {
                                                if (Peak.TE(_list, ah.ComponentName))
                                                {
                                                    Peak.KL(ref _Current, GC.T(143592) != 0);
                                                }
                                                else
                                                {
                                                    Peak.FL(ref _Current, ah.ComponentName, ah.Group, GC.T(143600) != 0, GC.T(143604) != 0);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            Peak.LL(_list, (VD.TI)GC.T(143608));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-identifies the non-user-assigned peaks whose RI lies in [RI1, RI2], after checking
        /// that both bounds lie within GC.I limits and that RI1 ≤ RI2.
        /// </summary>
        public static void VL(List<Peak> _list, List<ComponentInfo> _libResults, double RI1, double RI2, bool _disregardReported)
        {
            if (_list != null)
            {
                if (_list.Count != 0)
                {
                    if (_libResults != null)
                    {
                        if (_libResults.Count != 0)
                        {
                            if (!(RI1 < GC.I(143620) || RI1 > GC.I(143628)))
                            {
                                if (!(RI2 < GC.I(143640) || RI2 > GC.I(143648)))
                                {
                                    if (!(RI1 > RI2))
                                    {
                                        double num = GC.I(143660);
                                        if (!global::A.UE.UB())
                                        {
                                            num = CD.W();
                                        }
                                        foreach (Peak uu in _list)
                                        {
                                            Peak _Current = uu;
                                            bool flag9 = _Current.RI < RI1;
                                            if (!(!flag9))
                                            {
                                                continue;
                                            }
                                            // The loop stops at the first peak above RI2, so _list
                                            // must be ordered by ascending RI for every peak in
                                            // the range to be reached.
                                            if (_Current.RI > RI2)
                                            {
                                                break;
                                            }
                                            bool isUserAssigned = uu.IsUserAssigned;
                                            if (!isUserAssigned)
                                            {
                                                if (Math.Round(uu.RetentionTime, GC.T(143672)) > Math.Round(num, GC.T(143676)))
                                                {
                                                    Peak.YL(ref _Current, (VD.TI)GC.T(143680));
                                                }
                                                else
                                                {
                                                    double ri = uu.RI;
                                                    ComponentInfo ah = ComponentInfo.P(ri, _libResults, GC.T(143684) != 0, GC.T(143688) != 0, GC.T(143692) != 0);
                                                    // Unlike CT and MT, a peak with no match, or with an
                                                    // AZ-group match, is left unchanged rather than
                                                    // reset.
                                                    if (ah != null)
                                                    {
                                                        if (!ComponentInfo.AZ(ah.Group))
                                                        {
                                                            // _disregardReported is passed as the user-assigned
                                                            // flag, so the caller decides whether these
                                                            // assignments are protected in later passes.
                                                            Peak.FL(ref _Current, ah.ComponentName, ah.Group, _disregardReported, GC.T(143696) != 0);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        Peak.LL(_list, (VD.TI)GC.T(143700));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void ZL(NU _pli)
        {
        }

        /// <summary>
        /// Computes the RI of each peak. Peaks with a group that passes ComponentInfo.AZ take that group's
        /// fixed RI. All others are interpolated with YE between the two bracketing entries of
        /// _libResults, and when no bracket exists they keep the reset value.
        /// </summary>
        public static void TL(List<Peak> _list, List<Peak> _libResults)
        {
            foreach (Peak uu in _list)
            {
                if (uu.Group != null)
                {
                    if (ComponentInfo.AZ(uu.Group))
                    {
                        uu.RI = ComponentInfo.OT(uu.Group);
                        continue;
                    }
                }
                // RI is reset before interpolating, so a peak whose bracket cannot be found ends
                // with the GC.I value rather than a stale RI.
                uu.RI = GC.I(143760);
                double num3 = uu.RetentionTime;
                int num4 = Peak.GZ(num3, _libResults);
                if (num4 != GC.T(143768))
                {
                    // The reference group names are the WC.E(2755) prefix followed by the lower
                    // and upper bracket numbers taken from GZ's result.
                    double num = Peak.KE(_libResults, WC.E(2755) + (num4 - GC.T(143776)).ToString());
                    double num2 = Peak.KE(_libResults, WC.E(2755) + num4.ToString());
                    if (num > GC.I(143780) && num2 > GC.I(143788))
                    {
                        uu.RI = Peak.YE(num4, uu.RetentionTime, num, num2);
                    }
                }
            }
        }

        /// <summary>
        /// Resets duplicates. Before the type's time limit, peaks whose group passes ComponentInfo.LE are
        /// reset. For every other name seen more than once, only the peak with the largest area
        /// keeps it.
        /// </summary>
        public static void LL(List<Peak> _list, VD.TI _CT)
        {
            double limit = GC.I(143800);
            if ((int)_CT == GC.T(143808))
            {
                limit = CD.W();
            }
            if ((int)_CT == GC.T(143812))
            {
                limit = NZ.KE();
            }
            for (int i = 0; i < _list.Count; i++)
            {
                string name = _list[i].Name;
                string group = _list[i].Group;
                if (Peak.LE(group))
                {
                    // Both values are rounded to the same precision, so a peak at the limit at
                    // that precision is not reset.
                    if (Math.Round(_list[i].RetentionTime, GC.T(143820)) < Math.Round(limit, GC.T(143824)))
                    {
                        Peak current = _list[i];
                        Peak.KL(ref current, GC.T(143828) != 0);
                    }
                }
                else if (name != WC.E(7893))
                {
                    // After KL renames the peaks that lose, their names change, so later
                    // iterations for the same name find fewer matches.
                    int count = Peak.VE(_list, name);
                    if (count > GC.T(143832))
                    {
                        int[] indexes = Peak.XZ(_list, name, count);
                        double maxArea = GC.I(143840);
                        int maxIndex = GC.T(143848);
                        foreach (int index in indexes)
                        {
                            if (_list[index].Area > maxArea)
                            {
                                maxIndex = index;
                                maxArea = _list[index].Area;
                            }
                        }
                        foreach (int index in indexes)
                        {
                            if (index != maxIndex)
                            {
                                Peak current = _list[index];
                                Peak.KL(ref current, GC.T(143868) != 0);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every peak whose name matches _compName case-insensitively. Peaks with a null
        /// name are skipped.
        /// </summary>
        public static void BL(List<Peak> _list, string _compName)
        {
            foreach (Peak uu in _list)
            {
                if (uu.Name != null)
                {
                    if (uu.Name.ToUpper() == _compName.ToUpper())
                    {
                        Peak current = uu;
                        Peak.KL(ref current, GC.T(143880) != 0);
                    }
                }
            }
        }

        /// <summary>
        /// Initialises a peak from a PeakItem as unidentified. Name, group and component names
        /// become the placeholder, and the other component fields get GC.I and GC.T defaults.
        /// </summary>
        public static void IL(ref Peak _item, MELNETEC.PeakItem _peak)
        {
            _item.Name = WC.E(7893);
            _item.Group = WC.E(7893);
            _item.Area = _peak.Area;
            _item.RetentionTime = _peak.Time;
            _item.Width = _peak.Width;
            _item.Window = _peak.Window;
            // A new component is created here, so KL and YL can later update this peak in place.
            _item.component = new ComponentInfo();
            _item.component.ComponentName = WC.E(7893);
            _item.component.Group = WC.E(7893);
            _item.component.AverageRI = GC.I(143884);
            _item.component.ReferenceRI = GC.I(143892);
            _item.component.BP_C = GC.I(143900);
            _item.component.BP_F = GC.I(143908);
            _item.component.CASNumber = WC.E(3221);
            _item.component.DBE = GC.T(143916);
            _item.component.MON = GC.I(143920);
            _item.component.MolecularWeight = GC.I(143928);
            _item.component.PMI_Factor = GC.I(143936);
            _item.component.RON = GC.I(143944);
            _item.component.RVP = GC.I(143952);
            _item.component.RelativeDensity = GC.I(143960);
            _item.component.ResponseFactor = GC.I(143968);
            _item.component.VaporPressure = GC.I(143976);
        }

        /// <summary>
        /// Builds a peak and its component from a PeakItem and fills any missing component data
        /// from _library.
        /// </summary>
        public static void RL(ref Peak _item, MELNETEC.PeakItem _peak, List<PU.OU> _library, VD.WB _wb)
        {
            _item.component = new ComponentInfo();
            _item.Name = _peak.Name;
            _item.component.ComponentName = _peak.Component.Name;
            // A mismatch between the item's name and its component name is reported through three
            // KB.I messages and does not stop the load. The peak keeps the item's name.
            if (_item.Name != _item.component.ComponentName)
            {
                KB.I(WC.E(165279), GC.T(143984) != 0);
                KB.I(WC.E(165372), GC.T(143988) != 0);
                KB.I(WC.E(165493) + _item.Name + WC.E(165514) + _item.component.ComponentName, GC.T(143992) != 0);
            }
            // A response factor equal to the GC.I value is replaced by a library lookup or a fixed
            // value chosen by _wb. A _wb matching none of the three leaves the new component's
            // default.
            if (_peak.Component.Response_Factor == GC.I(143996))
            {
                if ((int)_wb == GC.T(144004))
                {
                    _item.component.ResponseFactor = ComponentInfo.BL(_item.Name, _library);
                }
                if ((int)_wb == GC.T(144008))
                {
                    _item.component.ResponseFactor = ComponentInfo.IL(_item.Name, _library);
                }
                if ((int)_wb == GC.T(144012))
                {
                    _item.component.ResponseFactor = GC.I(144016);
                }
            }
            else
            {
                _item.component.ResponseFactor = _peak.Component.Response_Factor;
            }
            // A missing group is looked up in the library by name. The group must be set before
            // DBE below, which receives _item.Group.
            if (_peak.Component.Group == null)
            {
                Console.WriteLine(WC.E(165577) + _peak.Name);
                string group = ComponentInfo.NT(_item.Name, _library);
                _item.Group = group;
                _item.component.Group = group;
            }
            else
            {
                _item.Group = _peak.Component.Group;
                _item.component.Group = _peak.Component.Group;
            }
            _item.Area = _peak.Area;
            _item.RetentionTime = _peak.Time;
            _item.Width = _peak.Width;
            _item.Window = _peak.Window;
            _item.component.AverageRI = _peak.Component.Retention_Index;
            _item.component.ReferenceRI = GC.I(144024);
            _item.component.MolecularWeight = ComponentInfo.JT(_item.Name, _library, _peak.Component.Molecular_Weight);
            _item.component.RelativeDensity = ComponentInfo.AT(_item.Name, _library, _peak.Component.Relative_Density);
            _item.component.BP_C = ComponentInfo.PT(_item.Name, _library, _peak.Component.Boil_Point_C);
            // BP_F uses the BP_C value resolved on the line before, and PMI_Factor uses
            // VaporPressure and DBE, so this order matters.
            _item.component.BP_F = ComponentInfo.MT(_item.Name, _library, _peak.Component.Boil_Point_F, _item.component.BP_C);
            _item.component.RON = ComponentInfo.VL(_item.Name, _library, _peak.Component.RON);
            _item.component.MON = ComponentInfo.ZL(_item.Name, _library, _peak.Component.MON);
            _item.component.RVP = ComponentInfo.EL(_item.Name, _library, _peak.Component.RVP);
            _item.component.VaporPressure = ComponentInfo.TL(_item.Name, _library, _peak.Component.VP_443);
            _item.component.DBE = ComponentInfo.JZ(_item.Name, _library, _peak.Component.DBE, _item.Group);
            _item.component.PMI_Factor = ComponentInfo.LL(_item.Name, _library, _peak.Component.PMI, _item.component.VaporPressure, _item.component.DBE);
            _item.component.CASNumber = ComponentInfo.UT(_item.Name, _library, _peak.Component.CASNUM);
        }

        public static void DL(ref Peak _item, MELNETEC.PeakItem _peak, VD.WB _wb, List<PU.OU> _library)
        {
        }

        /// <summary>
        /// Reassigns the peak to whatever ComponentInfo.RZ returns for its retention time and copies every
        /// component property across. _item.component must already exist, because it is updated in
        /// place rather than replaced.
        /// </summary>
        public static void KL(ref Peak _item, bool _isUserAssigned)
        {
            _item.IsUserAssigned = _isUserAssigned;
            // The result of ComponentInfo.RZ is used without a null check, so RZ must return a
            // component for any time passed in.
            ComponentInfo ah = ComponentInfo.RZ(_item.RetentionTime);
            _item.Name = ah.ComponentName;
            _item.Group = ah.Group;
            _item.component.ComponentName = ah.ComponentName;
            _item.component.Group = ah.Group;
            _item.component.AverageRI = ah.AverageRI;
            _item.component.ReferenceRI = ah.ReferenceRI;
            _item.component.BP_C = ah.BP_C;
            _item.component.BP_F = ah.BP_F;
            _item.component.CASNumber = ah.CASNumber;
            _item.component.DBE = ah.DBE;
            _item.component.MON = ah.MON;
            _item.component.MolecularWeight = ah.MolecularWeight;
            _item.component.PMI_Factor = ah.PMI_Factor;
            _item.component.RON = ah.RON;
            _item.component.RVP = ah.RVP;
            _item.component.RelativeDensity = ah.RelativeDensity;
            _item.component.ResponseFactor = ah.ResponseFactor;
            _item.component.VaporPressure = ah.VaporPressure;
        }

        /// <summary>
        /// Like KL, but the identity always comes from ComponentInfo.FZ and the user-assigned flag is set from
        /// configuration. _CT is not used.
        /// </summary>
        public static void YL(ref Peak _item, VD.TI _CT)
        {
            _item.IsUserAssigned = GC.T(144032) != 0;
            ComponentInfo ah = ComponentInfo.FZ();
            _item.Name = ah.ComponentName;
            _item.Group = ah.Group;
            _item.component.ComponentName = ah.ComponentName;
            _item.component.Group = ah.Group;
            _item.component.AverageRI = ah.AverageRI;
            _item.component.ReferenceRI = ah.ReferenceRI;
            _item.component.BP_C = ah.BP_C;
            _item.component.BP_F = ah.BP_F;
            _item.component.CASNumber = ah.CASNumber;
            _item.component.DBE = ah.DBE;
            _item.component.MON = ah.MON;
            _item.component.MolecularWeight = ah.MolecularWeight;
            _item.component.PMI_Factor = ah.PMI_Factor;
            _item.component.RON = ah.RON;
            _item.component.RVP = ah.RVP;
            _item.component.RelativeDensity = ah.RelativeDensity;
            _item.component.ResponseFactor = ah.ResponseFactor;
            _item.component.VaporPressure = ah.VaporPressure;
        }

        /// <summary>
        /// Sets the name, group and flag, then replaces the component. The group-aware lookup is
        /// used when _useGroup is set. A group that passes ComponentInfo.AZ also overrides RI with that
        /// group's fixed value when it is a number.
        /// </summary>
        public static void FL(ref Peak _item, string _compName, string _group, bool _isUserAssigned, bool _useGroup)
        {
            _item.Name = _compName;
            _item.Group = _group;
            _item.IsUserAssigned = _isUserAssigned;
            // The two checks are complementary, so exactly one lookup runs and the peak's
            // component is replaced rather than edited in place.
            if (!_useGroup)
            {
                _item.component = ComponentInfo.BZ(_compName, _item.RetentionTime);
            }
            if (_useGroup)
            {
                _item.component = ComponentInfo.IZ(_compName, _group, _item.RetentionTime);
            }
            if (ComponentInfo.AZ(_group))
            {
                double ri = ComponentInfo.OT(_group);
                // A NaN from ComponentInfo.OT leaves the existing RI untouched.
                if (!double.IsNaN(ri))
                {
                    _item.RI = ri;
                }
            }
        }

        /// <summary>
        /// Restores the identity stored in DisregardedComponent and clears the disregard state. The
        /// peak's group comes from the stored component directly, and its name and component from
        /// the copy made by ComponentInfo.S.
        /// </summary>
        public static void HL(ref Peak _item)
        {
            ComponentInfo ah = ComponentInfo.S(_item.DisregardedComponent);
            _item.Name = ah.ComponentName;
            _item.Group = _item.DisregardedComponent.Group;
            _item.component = ah;
            _item.IsUserAssigned = GC.T(144052) != 0;
            _item.IsUserAssignedAndDisregarded = GC.T(144056) != 0;
            _item.DisregardedComponent = null;
        }

        /// <summary>
        /// Empties the peak collection of the given DHA object, removing entries until its Count
        /// reaches zero. A null object or null collection is ignored.
        /// </summary>
        public static void UL(MELNETEC.DHAObject _dhaObject)
        {
            if (_dhaObject == null)
            {
                return;
            }
            if (_dhaObject.Peaks == null)
            {
                return;
            }
            MELNETEC.PeakItem peakItem = null;
            do
            {
                peakItem = _dhaObject.Peaks[0];
                if (peakItem != null)
                {
                    peakItem = null;
                    _dhaObject.Peaks.Remove(1);
                }
            }
            while (_dhaObject.Peaks.Count > 0);
        }
    }
}
