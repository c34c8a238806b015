namespace App.Testing {
	
	public partial class TestPlan {
		
		/// <summary>Writes the header, options, variables and steps of the test-plan into a file and saves it.</summary>
		/// <param name="reader">The file to write.</param>
		/// <returns>True if every part was written.</returns>
		private bool WriteFile(IEntryReader reader) {
			IEntryWriter writer = reader;
			writer.Create(StoragePaths.ImagesFolder);
			header.Write(reader, partCode, category, layoutVersion);
			bool written = options.Contains(reader, string.Empty);
			foreach (string name in variableNames) {
				written = variables[name].Contains(reader, string.Empty) && written;
			}
			for (int i = 0; i < steps.Count; i = i + 1) {
				string prefix = PathHelper.Combine(StoragePaths.MetadataFile, i + 1);
				writer.Write(string.Concat(prefix, stepTypeVariable), steps[i].DataPane);
				writer.Write(string.Concat(prefix, headingVariable), steps[i].Heading);
				written = steps[i].Contains(reader, prefix) && written;
			}
			writer.Save();
			return written;
		}
	}
}
