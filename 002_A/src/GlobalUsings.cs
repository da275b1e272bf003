// Names the code uses for classes that stand elsewhere in this program under another name.
global using DragonIIDHA.Reporting;
global using BasicComponentResult = DragonIIDHA.Reporting.BC;
global using KN = DragonIIDHA.CarbonHydOxMassBalance;
global using DN = DragonIIDHA.BromineNumberCalculation;
global using NN = DragonIIDHA.DieneImpurity;
global using UN = DragonIIDHA.DieneItem;
global using IN = DragonIIDHA.BoilingPointDistribution;
global using RN = DragonIIDHA.BPResult;
global using YN = DragonIIDHA.YieldStructure;
global using FN = DragonIIDHA.AmoniaImpurityItem;
global using HN = DragonIIDHA.AmoniaImpurity;
