using System;
using System.IO;
using App.Storage;

namespace Examples
{
    // 015_Solsabex: lists the test plans of a folder with cCrdCtrl, then opens an HTest card (on its stand-in), writes and reads it back.
    internal static class Example_015_Solsabex
    {
        public static void Run()
        {
            string root = Path.Combine(Path.GetTempPath(), "Example_015_Solsabex");
            Directory.CreateDirectory(Path.Combine(root, "Customer"));
            File.WriteAllLines(Path.Combine(root, "TestPlanInfo.xml"), new[] {
                "Name,Path,Revision,ModuleStep,ProcessStep,DataFile",
                "A318_Leak,A318/Prod/A318_Leak,,200,,",
                "A318_Flow,A318/Prod/A318_Flow,{0}2,100,3,flow.dat" });
            File.WriteAllText(Path.Combine(root, "Customer", "A318_Custom.xml"), "<TestPlan />");
            var finder = new cCrdCtrl { TestPlanFolder = root, FileExtension = ".xml", FilePrefix = "A318", ManufacturerSearch = true, CustomerSearch = true };
            finder.GetCodeList();
            for (int i = 0; i < finder.arInjectors.Length; i++)
                Console.WriteLine("{0} customer={1} module step={2}", finder.arInjectors[i], finder.arInjectorCategory[i], finder.GetPlanModuleStep(i));

            HTestCard.Insert("COM1", 16, true, true, false);
            var catalog = new PropertyCatalog();
            catalog.Register<CardFile>("Flash", "flash image", 16, true);
            var card = new ResourceFile("COM1", catalog, 16);
            Console.WriteLine("opened: {0}, supplied: {1}", card.Open(), card.IsSupplied);
            ((IRunnableJob)card.GetItem(1)).Data = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
            Console.WriteLine("saved: {0}, supplied: {1}", card.Save(), card.IsSupplied);
            var again = new ResourceFile("COM1", catalog, 16);
            again.Open();
            Console.WriteLine("read back: {0}", BitConverter.ToString(((IRunnableJob)again.GetItem(1)).Data));
        }
    }
}
