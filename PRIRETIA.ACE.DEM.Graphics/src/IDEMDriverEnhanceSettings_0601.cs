namespace PRIRETIA.ACE.DEM.Graphics
{
   //! Defines the enhance LANLETRA Driver settings.
   public struct PropertyEntity
   {
      /// <summary>
      /// A property is addressed by its name together with the sub key it sits under.
      /// </summary>
      public string PropertyName;
      public string SubKeyName;
      public string PropertyValue;
   };

   //! Defines the property setting.
   public struct PropertySetting
   {
      /// <summary>
      /// The same property is described twice, once for its read only view and once for its
      /// writable view.
      /// </summary>
      public PropertyEntity ReadOnly;
      public PropertyEntity WriteRead;
   }
}
