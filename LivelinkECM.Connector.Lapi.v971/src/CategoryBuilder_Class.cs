/*
 * Wraps a 20-byte native category-builder block, read as five int slots, that carries one
 * category's identity and values into LAPI calls. The public Initialise overloads allocate the
 * block and fill it in one of two ways: through LL_CategoryBuilder_Init, or by copying the
 * session, version-info, ID and version values in directly. Both routes then populate every
 * attribute through the private Initialise. GetVersionInfoPointer, ID and Version read fixed slots
 * of the block, so they need a prior Initialise. Dispose releases the native builder.
 */
using System;
using LivelinkECM.Interfaces;

/// <summary>
/// This class provides an interface to the LAPI methods
/// for handling a dynamically defined Category.
/// </summary>
internal partial class CategoryBuilder_Class : IDisposable
{
        /// <summary>
        /// Native block of five ints: slot 0 holds the session, slot 1 the version info, slot 3 the
        /// ID and slot 4 the version; slot 2 is not written in this class.
        /// </summary>
        private unsafe nCategoryBuilder_Class* category_builder;

        public unsafe bool Initialise(LLSESSION__** session, CategoryValue category)
        {
            var src_bool = false;

            unsafe
            {
                // This is the core object.
                var category_builder = (nCategoryBuilder_Class*)NativeMethods.@new(20);
                try
                {
                    this.category_builder = category_builder;
                }
                catch
                {
                    // If storing the new pointer throws, the block is deleted here rather than
                    // left unreferenced.
                    NativeMethods.delete(category_builder);
                    throw;
                }
            }

            // The native init fills the block from the session and the category's ID and version;
            // attributes are populated only when it returns true, otherwise false is returned as
            // is.
            src_bool = NativeMethods.LL_CategoryBuilder_Init(this.category_builder, session, category.ID, category.Version);
            if (src_bool)
                src_bool = Initialise(category);

            return src_bool;
        }

        public unsafe bool Initialise(LLSESSION__** session, LLVALUE__** version_info, CategoryValue category)
        {
            unsafe
            {
                // This is the core object.
                var category_builder = (nCategoryBuilder_Class*)NativeMethods.@new(20);
                try
                {
                    this.category_builder = category_builder;
                }
                catch
                {
                    NativeMethods.delete(category_builder);
                    throw;
                }
            }

            // Use the Get methods to ensure that we are not using (null) on this.
            int version = category.Version;
            int id = category.ID;
            unsafe
            {
                *((int*)this.category_builder) = *(int*)session;
                *((int*)this.category_builder + 1) = *(int*)version_info;
                *((int*)this.category_builder + 3) = id;
                *((int*)this.category_builder + 4) = version;
            }
            return Initialise(category);
        }

        /// <param name="category">Represents the declared category with its attribute list.</param>
        /// <remarks>
        /// This method should only be called after a sucessful call to LLCategory_init method returns successfully.
        /// </remarks>
        private bool Initialise(CategoryValue category)
        {
            // Type code that marks an attribute set rather than a single attribute.
            const int ATTRIBUTE_TYPE_SET = -18;

            var result = true;

            var attributes = category.Attributes;
            // A null attribute list counts as success, and so does an empty one, since the loop
            // then never runs.
            if (attributes != null)
            {
                var error_occurred = false;

                var attribute_count = attributes.Length;
                for (var i = 0; i < attribute_count; ++i)
                {
                    // Stops at the first failing attribute; with attributes A, B, C and B failing,
                    // C is never populated and the result is false.
                    if (error_occurred) break;

                    var attribute = category.Attributes[i];
                    switch ((int)attribute.Type)
                    {
                            // An attribute group is represented by a single element.
                        case ATTRIBUTE_TYPE_SET:
                            error_occurred = PopulateAttributeSet(attribute) == false;
                            break;
                        default:
                            error_occurred = PopulatePrimitiveAttribute("", 0, attribute) == false;
                            break;
                    }
                }

                result = error_occurred == false;
            }

            return result;
        }

        public unsafe LLVALUE__** GetVersionInfoPointer()
        {
            // Returns the address of slot 1 inside this object's block, so callers can hand the
            // version-info value to native code in place.
            return (LLVALUE__**)((int*)this.category_builder + 1);
        }
        
        private unsafe void InitialiseFields()
        {
            this.category_builder = null;
        }

        public unsafe int ID
        {
            get
            {
                return *((int*)this.category_builder + 3);
            }
        }
        
        public unsafe int Version
        {
            get
            {
                return *((int*)this.category_builder + 4);
            }
        }

    #region IDisposable Members

        protected virtual unsafe void Dispose(bool isDisposing)
        {
            // Only the true path, which Dispose takes, releases the native builder; with false
            // nothing is released.
            if (isDisposing)
            {
                // Release the LLCategory_t object.
                NativeMethods.LL_CategoryBuilder_Free(category_builder);
                this.category_builder = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    #endregion
}
