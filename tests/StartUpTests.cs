/*
 * Checks library startup and global state: it runs the Example program as a child process and
 * reads its log output, round-trips the thread setting of Parallel through an ASCII serializable
 * file, and checks null handling in the global IO helpers.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The native side keeps one random generator and one SGIO, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartUpTests {
  [Fact]
  public void ExamplePrintsMessagesAtTheLogLevelOnly() {
    var start = new ProcessStartInfo("dotnet", "Example.dll") {
      WorkingDirectory = AppContext.BaseDirectory,
      RedirectStandardOutput = true,
    };
    using Process example = Process.Start(start);
    // Standard output is read to the end before WaitForExit, so a full pipe cannot stall the
    // child.
    string output = example.StandardOutput.ReadToEnd();
    example.WaitForExit();
    Assert.Equal(0, example.ExitCode);
    Assert.Contains("[INFO] the library has started", output);
    Assert.DoesNotContain("below the log level", output);
  }

  [Fact]
  public void ParallelSettingsRoundTripThroughASerializableFile() {
    string path = Path.GetTempFileName();
    using (var parallel = new Parallel()) {
      parallel.set_num_threads(3);
      Assert.True(parallel.save_serializable(new SerializableAsciiFile(path, 'w')));
    }
    using var loaded = new Parallel();
    Assert.True(loaded.load_serializable(new SerializableAsciiFile(path, 'r')));
    Assert.Equal(3, loaded.get_num_threads());
    // The CPU count matches this machine, whatever thread count was saved.
    Assert.Equal(Environment.ProcessorCount, loaded.get_num_cpus());
    System.IO.File.Delete(path);
  }

  [Fact]
  public void NullRawPointersRaiseTheWrapperException() {
    // Initialization comes first so that get_global_io has an object to return.
    modshogun.init_shogun();
    Assert.Throws<ArgumentNullException>(() => modshogun.get_global_io().set_target(null));
    Assert.Throws<ArgumentNullException>(() => modshogun.ss_length(null));
  }
}
