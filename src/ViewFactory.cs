  /// <summary>
  /// Passing an existing array as the params argument shares it rather than copying it.
  /// </summary>
  public static class ViewFactory<M>
  {
    public static ArrayView<M, T> Create<T>(params T[] items) => new(items);
  }
