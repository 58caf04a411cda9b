namespace CommonUI.ViewModels
{
  using System;

  /// <summary>
  /// Implements a complex mathematical data type.
  /// </summary>
  public class Complex
  {
    #region Static Operators

    /// <summary>
    /// Overloads the power operator.
    /// </summary>
    /// <param name="a1">The first operand.</param>
    /// <param name="arg2">The second operand.</param>
    /// <returns>a1 raised to the power a1^arg2</returns>
    public static Complex operator ^(Complex a1, int arg2)
    {
      if (a1 == null)
        throw new ArgumentNullException("a1");

      int i = 0;
      Complex c = new Complex(0, 0);

      if (arg2 == 0)
        return new Complex(1, 0);

      // Raises to a power by repeated multiplication. c starts as a1 and is multiplied |arg2| - 1
      // more times, so arg2 = 3 gives a1 * a1 * a1. A negative arg2 then takes the reciprocal.
      c = a1;
      // c *= a1 goes through operator *, which returns a new instance. So a1 is never modified,
      // although c starts as the same reference.
      for (i = 1; i < Math.Abs(arg2); i++)
        c *= a1;

      if (arg2 < 0)
        c = new Complex(1, 0) / c;

      return c;
    }

    /// <summary>
    /// Overloads the addition operator.
    /// </summary>
    /// <param name="a1">The first operand.</param>
    /// <param name="a2">The second operand.</param>
    /// <returns>The sum of the two arguments</returns>
    public static Complex operator +(Complex a1, Complex a2)
    {
      if (a1 == null)
        throw new ArgumentNullException("a1");

      if (a2 == null)
        throw new ArgumentNullException("a2");

      return new Complex(a1.Re + a2.Re, a1.Im + a2.Im);
    }

    /// <summary>
    /// Overloads the (unary) subtraction operator.
    /// </summary>
    /// <param name="a1">The single argument.</param>
    /// <returns>The single argument * (-1)</returns>
    public static Complex operator -(Complex a1)
    {
      if (a1 == null)
        throw new ArgumentNullException("a1");

      return new Complex(-a1.Re, -a1.Im);
    }

    /// <summary>
    /// Overloads the subtraction operator.
    /// </summary>
    /// <param name="a1">The first operand.</param>
    /// <param name="a2">The second operand.</param>
    /// <returns>The difference of the two operands</returns>
    public static Complex operator -(Complex a1, Complex a2)
    {
      if (a1 == null)
        throw new ArgumentNullException("a1");

      if (a2 == null)
        throw new ArgumentNullException("a2");

      return new Complex(a1.Re - a2.Re, a1.Im - a2.Im);
    }

    /// <summary>
    /// Overloads the multiplication operator
    /// </summary>
    /// <param name="a1">The first operand.</param>
    /// <param name="a2">The second operand.</param>
    /// <returns>The product of the two arguments</returns>
    public static Complex operator *(Complex a1, Complex a2)
    {
      if (a1 == null)
        throw new ArgumentNullException("a1");

      if (a2 == null)
        throw new ArgumentNullException("a2");

      // For example, (1 + 2i)(3 + 4i) has real part 3 - 8 = -5 and imaginary part 4 + 6 = 10,
      // giving -5 + 10i.
      double dR = a1.Re * a2.Re - a1.Im * a2.Im;
      double dI = a1.Re * a2.Im + a2.Re * a1.Im;

      return new Complex(dR, dI);
    }

    /// <summary>
    /// Overloads the division operator
    /// </summary>
    /// <param name="a1">The first operand.</param>
    /// <param name="a2">The second operand.</param>
    /// <returns>The result of dividing the two arguments</returns>
    public static Complex operator /(Complex a1, Complex a2)
    {
      if (a1 == null)
        throw new ArgumentNullException("a1");

      if (a2 == null)
        throw new ArgumentNullException("a2");

      double dI;
      double dR;
      // d is the squared magnitude of a2. Multiplying a1 by the conjugate of a2 and dividing by d
      // gives the quotient.
      double d = a2.Re * a2.Re + a2.Im * a2.Im;

      // A zero divisor yields 0 + 0i instead of throwing or producing NaN or infinity.
      if (d == 0)
        return new Complex(0, 0);

      dR = a1.Re * a2.Re + a1.Im * a2.Im;
      dI = a1.Im * a2.Re - a1.Re * a2.Im;
      // For example, (1 + 2i) / (1 + i) gives d = 2, dR = 3 and dI = 1, so the result is 1.5 +
      // 0.5i.
      return new Complex(dR / d, dI / d);
    }

    #endregion Static Operators

    #region Properties

    /// <summary>
    /// Gets or sets the real part of the complex number.
    /// </summary>
    /// <value>
    /// The real part of the complex value.
    /// </value>
    public double Re { get; set; }

    /// <summary>
    /// Gets or sets the imaginary part of the complex number.
    /// </summary>
    /// <value>
    /// The imaginary part of the complex value.
    /// </value>
    public double Im { get; set; }

    #endregion Properties

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="Complex"/> class.
    /// </summary>
    /// <param name="pdReal">The real part.</param>
    /// <param name="pdImaginary">The imaginary part.</param>
    public Complex(double pdReal, double pdImaginary)
    {
      // Re and Im stay settable after construction. The operators always build new instances and
      // never write to their operands.
      this.Re = pdReal;
      this.Im = pdImaginary;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Returns the absolute value of this complex number.
    /// </summary>
    /// <returns>The absolute value of this complex number.</returns>
    public double Abs()
    {
      return Math.Sqrt((this.Re * this.Re) + (this.Im * this.Im));
    }

    /// <summary>
    /// Returns the angle to this complex value in degrees.
    /// </summary>
    /// <returns>The angle to this complex value in degrees.</returns>
    public double Arg()
    {
      double rad2deg = 57.29577951308232; //180/Math.PI 
      double dRes = 0;

      // When Re is 0 the division is skipped and 0 is returned. Otherwise Atan of Im / Re lies
      // between -90 and 90 degrees; 1 + 1i gives 45.
      if (this.Re != 0.0)
      {
        dRes = rad2deg * Math.Atan(this.Im / this.Re);
      }
      return dRes;
    }
    
    /// <summary>
    /// Returns a string that represents this complex number.
    /// </summary>
    /// <returns>A string that represents this complex number.</returns>
    public override string ToString()
    {
      return string.Format(System.Globalization.CultureInfo.CurrentCulture, "Complex: ({0}, {1})", this.Re, this.Im);
    }

    /// <summary>
    /// Math.Round rounds halves to even by default, and the decimal separator follows the current
    /// culture. With iRounding 2, Re = 1.2345 and Im = 2 give "1.23+2i" in a culture that uses a
    /// period.
    /// </summary>
    public string ToComplexString(int iRounding)
    {
      return Convert.ToString(Math.Round(this.Re, iRounding), System.Globalization.CultureInfo.CurrentCulture) + "+" +
             Convert.ToString(Math.Round(this.Im, iRounding), System.Globalization.CultureInfo.CurrentCulture) + "i";
    }

    #endregion Methods
  }
}
