// ZB is the holding-file helper under its other name: A.YF, A.TB and DragonIIDHA use
// ZB.HoldingFolderName, Dragon.MainFormProcesses its peak-file members (DragonHoldingFileFunctions.ShortNameForwarders.cs).
global using ZB = ADragonApp.DI.DragonHoldingFileFunctions;
