using System;
using System.IO;
using Xunit;

// The working folder is process-wide and the code reads Config\ from it, so no two tests run at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RendaTo.Tests
{
    static class ConfigFolder
    {
        // The test output folder, where the build copies the shipped Config
        public static void UseShipped()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        // A new folder whose Config holds a copy of the shipped files; returns the Config path
        public static String UseCopy()
        {
            String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            String config = Path.Combine(folder, "Config");
            Directory.CreateDirectory(config);
            foreach (String file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config")))
                File.Copy(file, Path.Combine(config, Path.GetFileName(file)));
            Environment.CurrentDirectory = folder;
            return config;
        }
    }
}
