using AutoMapper;
using AutoMapper.Mappers;


namespace QuavaVex.Mapping
{
    /// <summary>
    /// Provides to use AutoMapper instances.
    /// </summary>
    public class AutoMapperManager<TSource, TDestination>
    {
        /// <summary>
        /// Mapper instance kept for this one pair of source and destination types.
        /// </summary>
        private IMapper _mapper;
    }
}
